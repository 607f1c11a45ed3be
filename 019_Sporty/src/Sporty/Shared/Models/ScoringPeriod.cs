/*
 * Bindable model for one scoring period, holding its ordered score rows plus display fields. The
 * three-argument constructor merges home and away points into ScoreRow entries sorted by the given
 * ScoreOrder. AddPoint later places new rows at the front or back to match that order. HomeScore
 * and AwayScore add a seed to the sum of that side's point values, while the period totals use the
 * rows alone. Every setter skips unchanged values and also raises any derived total that depends
 * on it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using GarmeRen.Models;
using GarmeRen.Officials;
using Sporty.Shared.Dal.PersistenceModels.Officials;

namespace Sporty.Shared.Models;

public class ScoringPeriod : BindableModel
{
    /// <summary>
    /// Set only by the three-argument constructor. The parameterless constructor leaves it at its
    /// default value, which decides where AddPoint puts new rows.
    /// </summary>
    private readonly ScoreOrder _scoreOrder;

    /// <summary>
    /// Leaves Scores null, so the totals fall back to seeds or zero via the null checks. Because
    /// AddPoint dereferences Scores, Scores must be assigned before AddPoint is called.
    /// </summary>
    public ScoringPeriod()
    {
    }

    public ScoringPeriod(ICollection<Point> homePoints, ICollection<Point> awayPoints, ScoreOrder scoreOrder)
    {
        _scoreOrder = scoreOrder;

        var rows = new List<ScoreRow>();

        rows.AddRange(homePoints.Select(x => new ScoreRow
        {
            ScoringSide = TeamSide.Home,
            Point = x,
            PointId = x.Id,
            GameEventMinute = x.GameEventMinute,
        }));
        rows.AddRange(awayPoints.Select(x => new ScoreRow
        {
            ScoringSide = TeamSide.Away,
            Point = x,
            PointId = x.Id,
            GameEventMinute = x.GameEventMinute,
        }));

        // Backwards sorts newest minute first, breaking ties by higher PointId. Forwards sorts by
        // minute only, and the stable OrderBy keeps home rows before away rows within the same
        // minute. Example with home (minute 10, id 3), away (10, 5) and home (4, 1): Backwards
        // gives away 5, home 3, home 1; Forwards gives home 1, home 3, away 5.
        if (scoreOrder == ScoreOrder.Backwards)
        {
            Scores = new ObservableCollection<ScoreRow>(rows.OrderByDescending(x => x.GameEventMinute)
                                                            .ThenByDescending(x => x.PointId)
                                                            .ToArray());
        }
        else
        {
            Scores = new ObservableCollection<ScoreRow>(rows.OrderBy(x => x.GameEventMinute)
                                                            .ToArray());
        }
    }

    private int _homeScoreSeed;

    /// <summary>
    /// Added to the sum of home rows to give HomeScore, so the setter also raises HomeScore. For
    /// example, a seed of 12 with rows worth 3 and 2 gives HomeScore 17 and PeriodHomeScore 5.
    /// </summary>
    public int HomeScoreSeed
    {
        get => _homeScoreSeed;
        set
        {
            if (_homeScoreSeed == value)
            {
                return;
            }

            _homeScoreSeed = value;
            OnPropertyChanged(nameof(HomeScore));
            OnPropertyChanged(nameof(HomeScoreSeed));
        }
    }

    private int _awayScoreSeed;

    public int AwayScoreSeed
    {
        get => _awayScoreSeed;
        set
        {
            if (_awayScoreSeed == value)
            {
                return;
            }

            _awayScoreSeed = value;
            OnPropertyChanged(nameof(AwayScore));
            OnPropertyChanged(nameof(AwayScoreSeed));
        }
    }

    private ObservableCollection<ScoreRow> _scores;

    /// <summary>
    /// Only replacing the collection raises the four totals here. In-place changes made anywhere
    /// other than AddPoint do not notify the totals.
    /// </summary>
    public ObservableCollection<ScoreRow> Scores
    {
        get => _scores;
        set
        {
            if (Equals(_scores, value))
            {
                return;
            }

            _scores = value;
            OnPropertyChanged(nameof(HomeScore));
            OnPropertyChanged(nameof(AwayScore));

            OnPropertyChanged(nameof(PeriodHomeScore));
            OnPropertyChanged(nameof(PeriodAwayScore));

            OnPropertyChanged(nameof(Scores));
        }
    }

    private bool _isExpanded;

    public bool IsExpanded
    {
        get => _isExpanded;
        set
        {
            if (_isExpanded == value)
            {
                return;
            }

            _isExpanded = value;
            OnPropertyChanged(nameof(IsExpanded));
        }
    }

    private string _shortName;

    public string ShortName
    {
        get => _shortName;
        set
        {
            if (string.Equals(_shortName, value, StringComparison.Ordinal))
            {
                return;
            }

            _shortName = value;
            OnPropertyChanged(nameof(ShortName));
        }
    }

    private string _longName;

    public string LongName
    {
        get => _longName;
        set
        {
            if (string.Equals(_longName, value, StringComparison.Ordinal))
            {
                return;
            }

            _longName = value;
            OnPropertyChanged(nameof(LongName));
        }
    }

    private int _lengthInMinutes;

    public int LengthInMinutes
    {
        get => _lengthInMinutes;
        set
        {
            if (_lengthInMinutes == value)
            {
                return;
            }

            _lengthInMinutes = value;
            OnPropertyChanged(nameof(LengthInMinutes));
        }
    }

    /// <summary>
    /// Recomputed on every read from the current rows, and a null Scores counts as 0.
    /// </summary>
    public int HomeScore => HomeScoreSeed + (Scores?.Where(x => x.ScoringSide == TeamSide.Home)
                                                    .Sum(x => x.Point.PointValue) ?? 0);

    public int AwayScore => AwayScoreSeed + (Scores?.Where(x => x.ScoringSide == TeamSide.Away)
                                                    .Sum(x => x.Point.PointValue) ?? 0);

    /// <summary>
    /// Excludes the seed, so it reflects only the points recorded in this period.
    /// </summary>
    public int PeriodHomeScore => Scores?.Where(x => x.ScoringSide == TeamSide.Home)
                                        .Sum(x => x.Point.PointValue) ?? 0;

    public int PeriodAwayScore => Scores?.Where(x => x.ScoringSide == TeamSide.Away)
                                        .Sum(x => x.Point.PointValue) ?? 0;

    private int _round;

    public int Round
    {
        get => _round;
        set
        {
            if (_round == value)
            {
                return;
            }

            _round = value;
            OnPropertyChanged(nameof(Round));
        }
    }

    private bool _isDisputed;

    public bool IsDisputed
    {
        get => _isDisputed;
        set
        {
            if (_isDisputed == value)
            {
                return;
            }

            _isDisputed = value;
            OnPropertyChanged(nameof(IsDisputed));
        }
    }

    private TeamSide? _powerPlayActiveForSide;

    /// <summary>
    /// Yields an empty string when no side has a powerplay, which is the null case.
    /// </summary>
    public string PowerPlayTitle => PowerPlayActiveForSide switch
    {
        TeamSide.Home => "Home Powerplay",
        TeamSide.Away => "Away Powerplay",
        _ => "",
    };

    /// <summary>
    /// Also raises PowerPlayTitle, because that text is derived from this value.
    /// </summary>
    public TeamSide? PowerPlayActiveForSide
    {
        get => _powerPlayActiveForSide;
        set
        {
            if (_powerPlayActiveForSide == value)
            {
                return;
            }

            _powerPlayActiveForSide = value;
            OnPropertyChanged(nameof(PowerPlayTitle));
            OnPropertyChanged(nameof(PowerPlayActiveForSide));
        }
    }

    public void AddPoint(TeamSide side, Point point)
    {
        var newRow = new ScoreRow
        {
            Point = point,
            ScoringSide = side,
            PointId = point.Id,
            GameEventMinute = point.GameEventMinute,
        };

        // The row is not re-sorted by minute. Backwards puts it at the front and any other order
        // appends it, so the constructor's order holds only when the new point is the latest.
        if (_scoreOrder == ScoreOrder.Backwards)
        {
            Scores.Insert(0, newRow);
        }
        else
        {
            Scores.Add(newRow);
        }

        // Running and period totals are raised so bindings refresh after a point is added.
        OnPropertyChanged(nameof(HomeScore));
        OnPropertyChanged(nameof(AwayScore));
        OnPropertyChanged(nameof(PeriodHomeScore));
        OnPropertyChanged(nameof(PeriodAwayScore));
        OnPropertyChanged(nameof(Scores));
    }
}
