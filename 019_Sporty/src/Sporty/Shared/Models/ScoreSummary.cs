/*
 * Builds a per-period score breakdown for one fixture and exposes the totals derived from it to
 * data binding. The constructor picks a period count by sport, builds one ScoringPeriod for each
 * period up to the current one, and gives each period the points whose Period matches it. The
 * period names come from the sport-specific naming helpers. Home and away totals, periods won and
 * the last scoring side are all read on demand from Periods. The expand and collapse helpers
 * change only the IsExpanded flags of the periods already built. ScoreRow is the bindable form of
 * a single scored point.
 */
using System.Collections.ObjectModel;
using Sporty.Application.Dal.PersistenceModels;
using Sporty.Application.Utils;
using GarmeRen.Extensions;
using GarmeRen.General;
using GarmeRen.Models;
using GarmeRen.Officials;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Extensions;
using Point = Sporty.Shared.Dal.PersistenceModels.Officials.Point;

namespace Sporty.Shared.Models;

public class ScoreSummary : BindableModel
{
    /// <summary>
    /// Kept so that HomeScore and AwayScore can prefer the fixture's own final scores. It may be
    /// null, in which case both fall back to summing the periods.
    /// </summary>
    private readonly Fixture _fixture;

    public ScoreSummary(
        Fixture fixture,
        ICollection<Point> homePoints,
        ICollection<Point> awayPoints,
        int currentPeriod,
        bool doPeriodScoresStack,
        ScoreOrder scoreOrder = ScoreOrder.Standard,
        int? powerPlayHomePeriod = null,
        int? powerPlayAwayPeriod = null)
    {
        _fixture = fixture;
        DoPeriodScoresStack = doPeriodScoresStack;
        // With no fixture or no period settings, Periods stays the empty collection set by its
        // field initialiser, so every score reads 0 and LastScoredByTeam reads None.
        // DoPeriodScoresStack is already set at this point.
        if (fixture?.GamePeriodSettings is null)
        {
            return;
        }

        var scoringPeriods = new List<ScoringPeriod>();
        var numberOfPeriods = fixture.GamePeriodSettings.NumberOfPeriods;
        // Only the first matching branch applies. A sport that matches none of them keeps the
        // configured NumberOfPeriods.
        if (fixture.SportType.IsFootballFutsal())
        {
            // Runs on both sides' points before they are filtered into periods, so each period's
            // point arrays reflect its result.
            homePoints.CheckForSecondYellowCards();
            awayPoints.CheckForSecondYellowCards();
            var fixtureSettings = FixtureFootballSettingStore.Current.Get(fixture, false);
            // The current period can raise the count above the configured maximum. For example,
            // MaxPeriods 2 with currentPeriod 3 gives three periods, and FootballNames labels the
            // third one "ET1".
            numberOfPeriods = Math.Max(fixtureSettings.MaxPeriods, currentPeriod);
        }
        else if (fixture.IsSoftball())
        {
            // Softball takes its period count from the highest innings that has points on either
            // side. With no points on either side the count is 0 and no periods are built.
            var maxHomePeriod = homePoints.Any() ? homePoints.Max(x => x.Period) : 0;
            var maxAwayPeriod = awayPoints.Any() ? awayPoints.Max(x => x.Period) : 0;
            numberOfPeriods = Math.Max(maxHomePeriod, maxAwayPeriod);
        }
        else if (fixture.SportType.IsSetBasedSport())
        {
            numberOfPeriods = currentPeriod;
        }
        else if (fixture.SportType == SportType.BeachVolleyball || fixture.SportType == SportType.Lawnmowing || fixture.SportType == SportType.TableTennis)
        {
            numberOfPeriods = 2;
        }
        else if (fixture.SportType.IsBasketball())
        {
            // A configured count of 0 or 1 is replaced by four quarters.
            if (numberOfPeriods <= 1)
            {
                numberOfPeriods = 4;
            }
        }
        else if (fixture.SportType.IsTouch())
        {
            numberOfPeriods = 3;
        }
        else if (fixture.SportType.IsFinalScoreSport())
        {
            // Final-score sports get no periods. HomeScore and AwayScore then rely on the
            // fixture's own scores.
            numberOfPeriods = 0;
        }

        for (var i = 0; i < numberOfPeriods; i++)
        {
            // Only periods before the current one plus the current one are built, so the count is
            // min(numberOfPeriods, currentPeriod). For example, 4 quarters with currentPeriod 2
            // builds rounds 1 and 2. A currentPeriod of 0 builds nothing.
            if (i >= currentPeriod)
            {
                continue;
            }

            var period = i + 1;
            // The naming rules are checked in the order football, set-based, softball, touch, then
            // the generic names. For example, basketball with 4 periods takes Names and gets "Q1"
            // to "Q4".
            var periodNames = fixture.SportType.IsFootballFutsal()
                              ? FootballNames(numberOfPeriods, period)
                              : fixture.SportType.IsSetBasedSport()
                                    ? SetNames(numberOfPeriods, period)
                                    : fixture.IsSoftball()
                                          ? SoftballNames(numberOfPeriods, period)
                                          : fixture.SportType.IsTouch()
                                                ? TouchNames(numberOfPeriods, period)
                                                : Names(numberOfPeriods, period);
            var pointFilter = (Point point) => point.Period == period;
            // For these sports, round 1 also takes points recorded with period 0. Without this,
            // those points would belong to no period and would never be counted or shown.
            if (fixture.SportType == SportType.BeachVolleyball || fixture.SportType == SportType.Badminton || fixture.SportType == SportType.Lawnmowing || fixture.SportType == SportType.TableTennis || fixture.SportType == SportType.FloorBall)
            {
                if (period == 1)
                {
                    pointFilter = point => point.Period == period || point.Period == 0;
                }
            }

            // The seed is the sum of points recorded in all earlier periods. For example, period 3
            // is seeded with the points of periods 1 and 2. Period 1 looks up period 0, which is
            // normally empty, unless period-0 points exist.
            var previousHomeScore = homePoints.Where(x => x.Period < period).Sum(x => x.PointValue);
            var previousAwayScore = awayPoints.Where(x => x.Period < period).Sum(x => x.PointValue);

            // Only the current period starts expanded. The seeds apply only when scores stack,
            // otherwise each period starts at zero. If both power-play periods equal this period,
            // Home is chosen.
            var scoringPeriod = new ScoringPeriod(homePoints.Where(pointFilter).ToArray(), awayPoints.Where(pointFilter).ToArray(), scoreOrder)
            {
                Round = period,
                LengthInMinutes = fixture.GamePeriodSettings.PeriodDuration,
                LongName = periodNames.LongNameBuilder,
                ShortName = periodNames.ShortName,
                IsExpanded = period == currentPeriod,
                HomeScoreSeed = doPeriodScoresStack ? previousHomeScore : 0,
                AwayScoreSeed = doPeriodScoresStack ? previousAwayScore : 0,
                PowerPlayActiveForSide = powerPlayHomePeriod == period
                                             ? TeamSide.Home
                                             : powerPlayAwayPeriod == period
                                                 ? TeamSide.Away
                                                 : null
            };
            scoringPeriods.Add(scoringPeriod);
        }

        // In reverse order the latest round comes first. The Round values themselves are
        // unchanged, so the lookups by round still work.
        if (scoreOrder == ScoreOrder.Backwards)
        {
            scoringPeriods = scoringPeriods.OrderByDescending(x => x.Round).ToList();
        }

        Periods = new ObservableCollection<ScoringPeriod>(scoringPeriods);
    }

    /// <summary>
    /// The result ignores numberOfPeriods. Innings 2, for example, gives "In 2" and "Innings 2 - ".
    /// </summary>
    private (string ShortName, string LongNameBuilder) SoftballNames(int numberOfPeriods, int period)
    {
        return ($"In {period}", $"Innings {period} - ");
    }

    /// <summary>
    /// The naming depends on the total number of rounds: 1 is a single game, 2 halves, 3 thirds and
    /// 4 quarters. Any other count returns empty names. For example, 4 rounds with round 3 gives
    /// "Q3" and the place name of 3 followed by "QUARTER".
    /// </summary>
    private (string ShortName, string LongNameBuilder) Names(int numberOfRounds, int currentRound)
    {
        switch (numberOfRounds)
        {
            case 1:
            {
                return ("GAME", "GAME");
            }
            case 2:
            {
                return ($"H{currentRound}", $"{currentRound.ToPlaceName()} HALF");
            }
            case 3:
            {
                return ($"T{currentRound}", $"{currentRound.ToPlaceName()} THIRD");
            }

            case 4:
            {
                return ($"Q{currentRound}", $"{currentRound.ToPlaceName()} QUARTER");
            }

            default:
            {
                return (string.Empty, string.Empty);
            }
        }
    }

    private (string ShortName, string LongNameBuilder) SetNames(int numberOfRounds, int currentRound) => ($"{currentRound.ToOrdinal()}  Set", $"{currentRound.ToOrdinal()}  Set");

    /// <summary>
    /// With one or two rounds this falls back to the generic names. From three rounds upward the
    /// rounds are numbered as follows: 1 and 2 are halves, 3 and 4 are extra time, 5 is penalties,
    /// and 6 to 8 are the before-game, break and after-game labels. Rounds above 8 get empty names.
    /// </summary>
    private (string ShortName, string LongNameBuilder) FootballNames(int numberOfRounds, int currentRound)
    {
        if (numberOfRounds <= 2)
        {
            return Names(numberOfRounds, currentRound);
        }

        switch (currentRound)
        {
            case 1:
            case 2:
            {
                return ($"H{currentRound}", $"{currentRound.ToPlaceName()} HALF");
            }
            case 3:
            {
                return ("ET1", "Extra Time 1");
            }
            case 4:
            {
                return ("ET2", "Extra Time 2");
            }
            case 5:
            {
                return ("PEN", "PEN");
            }
            case 6:
            {
                return ("BEFORE GAME", "BEFORE GAME");
            }
            case 7:
            {
                return ("DURING BREAK", "DURING BREAK");
            }
            case 8:
            {
                return ("AFTER GAME", "AFTER GAME");
            }
            default:
            {
                return (string.Empty, string.Empty);
            }
        }
    }

    /// <summary>
    /// For a touch fixture the constructor always passes 3. That gives halves for rounds 1 and 2
    /// and "ET" for round 3.
    /// </summary>
    private (string ShortName, string LongNameBuilder) TouchNames(int numberOfRounds, int currentRound)
    {
        if (numberOfRounds <= 2)
        {
            return Names(numberOfRounds, currentRound);
        }

        switch (currentRound)
        {
            case 1:
            case 2:
            {
                return ($"H{currentRound}", $"{currentRound.ToPlaceName()} HALF");
            }
            case 3:
            {
                return ("ET", "Extra Time");
            }
            default:
            {
                return (string.Empty, string.Empty);
            }
        }
    }

    /// <summary>
    /// Collapses every period. Scores and points are left unchanged.
    /// </summary>
    public void Close()
    {
        foreach (var scoringPeriod in Periods)
        {
            scoringPeriod.IsExpanded = false;
        }
    }

    /// <summary>
    /// The point goes to the period whose Round equals its Period. A point for a period that has no
    /// row is dropped without error. That includes period 0 and any period after the current one at
    /// construction time. Only the HomeScore and AwayScore notifications are raised.
    /// </summary>
    public void AddPoint(TeamSide side, Point point)
    {
        var scoringPeriod = Periods.FirstOrDefault(x => x.Round == point.Period);
        if (scoringPeriod is null)
        {
            return;
        }

        scoringPeriod.AddPoint(side, point);
        OnPropertyChanged("HomeScore");
        OnPropertyChanged("AwayScore");
    }

    /// <summary>
    /// Expands the first period with a matching round. Every other period keeps its current state.
    /// </summary>
    public void ShowPeriod(int period)
    {
        foreach (var scoringPeriod in Periods)
        {
            if (scoringPeriod.Round != period)
            {
                continue;
            }

            scoringPeriod.IsExpanded = true;
            return;
        }
    }

    public void TogglePeriod(int period)
    {
        foreach (var scoringPeriod in Periods)
        {
            if (scoringPeriod.Round != period)
            {
                continue;
            }

            scoringPeriod.IsExpanded = !scoringPeriod.IsExpanded;

            return;
        }
    }

    /// <summary>
    /// Leaves exactly the matching round expanded, or none if no round matches. The flag is
    /// assigned only when it actually changes.
    /// </summary>
    public void CloseAllBut(int period)
    {
        foreach (var scoringPeriod in Periods)
        {
            if (scoringPeriod.Round == period)
            {
                if (!scoringPeriod.IsExpanded)
                {
                    scoringPeriod.IsExpanded = true;
                }
            }
            else
            {
                if (scoringPeriod.IsExpanded)
                {
                    scoringPeriod.IsExpanded = false;
                }
            }
        }
    }

    public ObservableCollection<ScoringPeriod> Periods
    {
        get => _periods;
        // The comparison is by reference, so only a new collection raises these notifications. All
        // the listed properties are computed from Periods and would otherwise show stale values.
        set
        {
            if (Equals(_periods, value))
            {
                return;
            }

            _periods = value;
            OnPropertyChanged(nameof(HomeMatchScore));
            OnPropertyChanged(nameof(HomeMatchScoreAll));
            OnPropertyChanged(nameof(AwayMatchScore));
            OnPropertyChanged(nameof(AwayMatchScoreAll));
            OnPropertyChanged(nameof(HomeScore));
            OnPropertyChanged(nameof(AwayScore));
            OnPropertyChanged(nameof(LastScoredByTeam));
            OnPropertyChanged(nameof(Periods));
        }
    }

    /// <summary>
    /// Counts the periods that home won outright, so a drawn period counts for neither side. For
    /// example, with periods 5-3, 2-2 and 1-4, only the first two are checked and the result is 1.
    /// </summary>
    public int HomeMatchScore
    {
        get
        {
            var score = 0;
            //removing one to remove totals column
            for (var i = 0; i < Periods.Count - 1; i++)
            {
                if (Periods[i].HomeScore > Periods[i].AwayScore)
                {
                    score++;
                }
            }

            return score;
        }
    }

    /// <summary>
    /// Used for sports like basketball with a total column
    /// </summary>
    public int HomeMatchScoreAll
    {
        // Checks every period. With periods 5-3, 2-2 and 1-4 this gives 1 for home, and
        // AwayMatchScoreAll also gives 1.
        get
        {
            var score = 0;
            for (var i = 0; i < Periods.Count; i++)
            {
                if (Periods[i].HomeScore > Periods[i].AwayScore)
                {
                    score++;
                }
            }

            return score;
        }
    }

    /// <summary>
    /// Mirrors HomeMatchScore for the away side and also skips the last entry in Periods.
    /// </summary>
    public int AwayMatchScore
    {
        get
        {
            var score = 0;
            for (var i = 0; i < Periods.Count - 1; i++)
            {
                if (Periods[i].AwayScore > Periods[i].HomeScore)
                {
                    score++;
                }
            }

            return score;
        }
    }

    /// <summary>
    /// Used for sports like basketball with a total column
    /// </summary>
    public int AwayMatchScoreAll
    {
        get
        {
            var score = 0;
            for (var i = 0; i < Periods.Count; i++)
            {
                if (Periods[i].AwayScore > Periods[i].HomeScore)
                {
                    score++;
                }
            }

            return score;
        }
    }

    public int HomeScore
    {
        get
        {
            // For final-score sports the order of preference is the local score, then the fixture
            // score, then the period sum. With the periods the constructor builds, the sport has
            // none, so that sum is 0.
            if (_fixture?.SportType.IsFinalScoreSport() == true)
            {
                if (_fixture.LocalHomeScore is not null)
                {
                    return _fixture.LocalHomeScore.Value;
                }

                if (_fixture.HomeScore is null)
                {
                    return Periods.Sum(x => x.PeriodHomeScore);
                }

                return _fixture.HomeScore.GetValueOrDefault();
            }

            return Periods.Sum(x => x.PeriodHomeScore);
        }
    }

    /// <summary>
    /// Set only by the constructor. It decides whether each period is seeded with the points of
    /// earlier periods.
    /// </summary>
    public bool DoPeriodScoresStack
    {
        get => _doPeriodScoresStack;
        private set
        {
            if (_doPeriodScoresStack == value)
            {
                return;
            }

            _doPeriodScoresStack = value;
            OnPropertyChanged(nameof(DoPeriodScoresStack));
        }
    }

    public int AwayScore
    {
        get
        {
            // Mirrors HomeScore for the away side and uses the same order of preference.
            if (_fixture?.SportType.IsFinalScoreSport() == true)
            {
                if (_fixture.LocalAwayScore is not null)
                {
                    return _fixture.LocalAwayScore.Value;
                }

                if (_fixture.AwayScore is null)
                {
                    return Periods.Sum(x => x.PeriodAwayScore);
                }

                return _fixture.AwayScore.GetValueOrDefault();
            }

            return Periods.Sum(x => x.PeriodAwayScore);
        }
    }

    public TeamSide LastScoredByTeam
    {
        get
        {
            var period = Periods.OrderBy(x => x.Round).LastOrDefault();
            // Only the highest round is searched, whatever the display order. Rows with a zero or
            // negative value are ignored. TeamSide.None is returned when
            // there are no periods or no positive scoring row.
            return period?.Scores.LastOrDefault(x => x.Point.PointValue > 0)?.ScoringSide ?? TeamSide.None;
        }
    }

    /// <summary>
    /// Derived by LoadFixtureReports from whether any reports were loaded.
    /// </summary>
    public bool HasFixtureReports
    {
        get => _hasFixtureReports;
        set
        {
            if (_hasFixtureReports == value)
            {
                return;
            }

            _hasFixtureReports = value;
            OnPropertyChanged(nameof(HasFixtureReports));
        }
    }

    /// <summary>
    /// Null until LoadFixtureReports runs or a caller assigns it.
    /// </summary>
    public ObservableCollection<FixtureReport> FixtureReports
    {
        get => _fixtureReports;
        set
        {
            if (Equals(_fixtureReports, value))
            {
                return;
            }

            _fixtureReports = value;
            OnPropertyChanged(nameof(FixtureReports));
        }
    }

    public bool FixtureReportsOpen
    {
        get => _fixtureReportOpen;
        set
        {
            if (_fixtureReportOpen == value)
            {
                return;
            }

            _fixtureReportOpen = value;
            OnPropertyChanged(nameof(FixtureReportsOpen));
        }
    }

    /// <summary>
    /// A null array throws, because the ObservableCollection constructor rejects null. The panel is
    /// opened when reports exist, but an empty load does not close a panel that is already open.
    /// </summary>
    public void LoadFixtureReports(FixtureReport[] taskResult)
    {
        FixtureReports = new ObservableCollection<FixtureReport>(taskResult);
        HasFixtureReports = FixtureReports.Any();
        if (HasFixtureReports)
        {
            FixtureReportsOpen = true;
        }
    }

    /// <summary>
    /// Starts as an empty collection, so the score getters can be read safely when the constructor
    /// returns early.
    /// </summary>
    private ObservableCollection<ScoringPeriod> _periods = new();
    private bool _doPeriodScoresStack;
    private bool _hasFixtureReports;
    private ObservableCollection<FixtureReport> _fixtureReports;
    private bool _fixtureReportOpen;
}

/// <summary>
/// One scored entry, holding the side that scored, its point, an id and a game minute. IsHome and
/// IsAway are derived from ScoringSide.
/// </summary>
public class ScoreRow : BindableModel
{
    private TeamSide _scoringSide;
    private Point _point;
    private int _pointId;
    private int _gameEventMinute;

    public TeamSide ScoringSide
    {
        get => _scoringSide;
        set
        {
            if (_scoringSide == value)
            {
                return;
            }

            // IsHome and IsAway have no setters of their own, so they are notified here whenever
            // ScoringSide changes.
            _scoringSide = value;
            OnPropertyChanged(nameof(IsHome));
            OnPropertyChanged(nameof(IsAway));
            OnPropertyChanged(nameof(ScoringSide));
        }
    }

    public Point Point
    {
        get => _point;
        set
        {
            // The comparison uses Equals on Point, so whether an equal but different instance
            // raises a change depends on how Point defines equality.
            if (Equals(_point, value))
            {
                return;
            }

            _point = value;
            OnPropertyChanged(nameof(Point));
        }
    }

    public int PointId
    {
        get => _pointId;
        set
        {
            if (_pointId == value)
            {
                return;
            }

            _pointId = value;
            OnPropertyChanged(nameof(PointId));
        }
    }

    public bool IsHome => ScoringSide == TeamSide.Home;

    public bool IsAway => ScoringSide == TeamSide.Away;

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
}
