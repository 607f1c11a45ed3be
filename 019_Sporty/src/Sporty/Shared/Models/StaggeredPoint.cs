/*
 * Bindable pairing of a home and an away Point with period totals and period numbers. No property
 * is derived from another, so each setter raises only its own name, and only when the value
 * actually changes.
 */
using GarmeRen.Models;
using Sporty.Shared.Dal.PersistenceModels.Officials;

namespace Sporty.Shared.Models;

public class StaggeredPoint : BindableModel
{
    private Point _homePoint;

    public Point HomePoint
    {
        get => _homePoint;
        set
        {
            // The static Equals copes with null on either side and otherwise uses Point's own
            // equality.
            if (Equals(_homePoint, value))
            {
                return;
            }

            _homePoint = value;
            OnPropertyChanged(nameof(HomePoint));
        }
    }

    private Point _awayPoint;

    public Point AwayPoint
    {
        get => _awayPoint;
        set
        {
            if (Equals(_awayPoint, value))
            {
                return;
            }

            _awayPoint = value;
            OnPropertyChanged(nameof(AwayPoint));
        }
    }

    private int _periodHomePointsTotal;

    /// <summary>
    /// A stored value that is not computed from HomePoint, so callers must set it themselves.
    /// </summary>
    public int PeriodHomePointsTotal
    {
        get => _periodHomePointsTotal;
        set
        {
            if (_periodHomePointsTotal == value)
            {
                return;
            }

            _periodHomePointsTotal = value;
            OnPropertyChanged(nameof(PeriodHomePointsTotal));
        }
    }

    private int _periodAwayPointsTotal;

    public int PeriodAwayPointsTotal
    {
        get => _periodAwayPointsTotal;
        set
        {
            if (_periodAwayPointsTotal == value)
            {
                return;
            }

            _periodAwayPointsTotal = value;
            OnPropertyChanged(nameof(PeriodAwayPointsTotal));
        }
    }

    private bool _periodChanged;

    /// <summary>
    /// Notifies only when the flag flips, so setting true twice raises a single change.
    /// </summary>
    public bool PeriodChanged
    {
        get => _periodChanged;
        set
        {
            if (_periodChanged == value)
            {
                return;
            }

            _periodChanged = value;
            OnPropertyChanged(nameof(PeriodChanged));
        }
    }

    private int _periodNumber;

    public int PeriodNumber
    {
        get => _periodNumber;
        set
        {
            if (_periodNumber == value)
            {
                return;
            }

            _periodNumber = value;
            OnPropertyChanged(nameof(PeriodNumber));
        }
    }

    private int _previousPeriodNumber;

    /// <summary>
    /// Kept separately from PeriodNumber, and no other property here depends on it.
    /// </summary>
    public int PreviousPeriodNumber
    {
        get => _previousPeriodNumber;
        set
        {
            if (_previousPeriodNumber == value)
            {
                return;
            }

            _previousPeriodNumber = value;
            OnPropertyChanged(nameof(PreviousPeriodNumber));
        }
    }
}
