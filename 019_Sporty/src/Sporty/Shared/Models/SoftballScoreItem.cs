/*
 * Bindable item pairing a home and an away Point with inning details for display. Setting either
 * inning total or PreviousInningNumber also raises InningText. For example, PreviousInningNumber 3
 * with totals 4 and 2 reads "End of Innings 3 (4 - 2)". The other setters raise only their own
 * property. Each setter returns early on an unchanged value, so reassigning the same value raises
 * nothing.
 */
using System;
using GarmeRen.Models;
using Sporty.Shared.Dal.PersistenceModels.Officials;

namespace Sporty.Shared.Models;

public class SoftballScoreItem : BindableModel
{
    private Point _homePoint;

    public Point HomePoint
    {
        get => _homePoint;
        set
        {
            // The static Equals handles null on either side before deferring to Point's own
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

    private int _inningHomePointsTotal;

    /// <summary>
    /// Also raises InningText, which embeds this total.
    /// </summary>
    public int InningHomePointsTotal
    {
        get => _inningHomePointsTotal;
        set
        {
            if (_inningHomePointsTotal == value)
            {
                return;
            }

            _inningHomePointsTotal = value;
            OnPropertyChanged(nameof(InningText));
            OnPropertyChanged(nameof(InningHomePointsTotal));
        }
    }

    private int _inningAwayPointsTotal;

    public int InningAwayPointsTotal
    {
        get => _inningAwayPointsTotal;
        set
        {
            if (_inningAwayPointsTotal == value)
            {
                return;
            }

            _inningAwayPointsTotal = value;
            OnPropertyChanged(nameof(InningText));
            OnPropertyChanged(nameof(InningAwayPointsTotal));
        }
    }

    private bool _inningChanged;

    public bool InningChanged
    {
        get => _inningChanged;
        set
        {
            if (_inningChanged == value)
            {
                return;
            }

            _inningChanged = value;
            OnPropertyChanged(nameof(InningChanged));
        }
    }

    private int _inningNumber;

    /// <summary>
    /// Not part of InningText, which uses PreviousInningNumber, so only this property is raised.
    /// </summary>
    public int InningNumber
    {
        get => _inningNumber;
        set
        {
            if (_inningNumber == value)
            {
                return;
            }

            _inningNumber = value;
            OnPropertyChanged(nameof(InningNumber));
        }
    }

    private int _previousInningNumber;

    /// <summary>
    /// Raises InningText too, since the text shows this number rather than InningNumber.
    /// </summary>
    public int PreviousInningNumber
    {
        get => _previousInningNumber;
        set
        {
            if (_previousInningNumber == value)
            {
                return;
            }

            _previousInningNumber = value;
            OnPropertyChanged(nameof(InningText));
            OnPropertyChanged(nameof(PreviousInningNumber));
        }
    }

    private int _gameEventMinute;

    public int GameEventMinute
    {
        get => _gameEventMinute;
        set
        {
            if (_gameEventMinute == value)
            {
                return;
            }

            _gameEventMinute = value;
            OnPropertyChanged(nameof(GameEventMinute));
        }
    }

    private string _scoreType;

    public string ScoreType
    {
        get => _scoreType;
        set
        {
            // The ordinal comparison is case-sensitive, so changing "Run" to "run" counts as a
            // change and notifies.
            if (string.Equals(_scoreType, value, StringComparison.Ordinal))
            {
                return;
            }

            _scoreType = value;
            OnPropertyChanged(nameof(ScoreType));
        }
    }

    /// <summary>
    /// Built on each read from the current totals and previous inning number.
    /// </summary>
    public string InningText => $"End of Innings {PreviousInningNumber} ({InningHomePointsTotal} - {InningAwayPointsTotal})";
}
