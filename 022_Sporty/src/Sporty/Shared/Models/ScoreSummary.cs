/*
 * Builds the per-period score breakdown of a fixture for binding. The constructor works out how
 * many periods the sport has and creates a ScoringPeriod for each period reached so far, with its
 * points, names and optional carried-over seed, then orders them. HomeScore and AwayScore are
 * recomputed from the periods on every read. AddPoint routes a new point to its period and raises
 * the total notifications, and Close collapses every period.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using GarmeRen.General;
using GarmeRen.Models;
using GarmeRen.Officials;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Extensions;

namespace Sporty.Shared.Models
{
    public class ScoreSummary : BindableModel
    {
        /// <summary>
        /// This sums over the current periods, so an empty Periods gives 0.
        /// </summary>
        public int HomeScore => Periods.Sum(x => x.PeriodHomeScore);
        
        
        private bool _doPeriodScoresStack;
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
				OnPropertyChanged("DoPeriodScoresStack");
			}
		}		
		public int AwayScore => Periods.Sum(x => x.PeriodAwayScore);

        private ObservableCollection<ScoringPeriod> _periods = new ObservableCollection<ScoringPeriod>();
		public ObservableCollection<ScoringPeriod> Periods
		{
			get => _periods;
			set
			{
				if (object.Equals(_periods, value))
				{
					return;
				}

				_periods = value;
				// Both totals depend on the collection, so replacing it must notify them as well
				// as Periods.
				OnPropertyChanged("HomeScore");
				OnPropertyChanged("AwayScore");
				OnPropertyChanged("Periods");
			}
		}

        public ScoreSummary(Fixture fixture, ICollection<Point> homePoints, ICollection<Point> awayPoints,
            int currentPeriod, bool doPeriodScoresStack, ScoreOrder scoreOrder = ScoreOrder.Standard)
        {
			DoPeriodScoresStack = doPeriodScoresStack;
			// Without period settings the summary keeps its initial empty collection, and both
			// totals stay 0.
			if (fixture?.GamePeriodSettings == null) return;

            var rounds = new List<ScoringPeriod>();
            var numberOfRounds = fixture.GamePeriodSettings.NumberOfPeriods;

            // Football and futsal read MaxPeriods from the stored football settings, and Touch is
            // fixed at three. Every other sport keeps NumberOfPeriods.
            if (fixture.IsFootballFutsal)
            {
                var settings = FixtureFootballSettingStore.Current.Get(fixture, false);
                numberOfRounds = settings.MaxPeriods;
            }
            else if (fixture.SportType == SportType.Touch)
            {
                numberOfRounds = 3;
            }

            for (int i = 0; i < numberOfRounds; i++)
            {                
                // Only rounds up to currentPeriod are built. With 4 rounds and currentPeriod 2 you
                // get rounds 1 and 2, with round 2 expanded, and currentPeriod 0 builds none.
                if (i >= currentPeriod) continue;
                
                var round = i + 1;
                var ni = !fixture.IsFootballFutsal
                    ? (fixture.SportType == SportType.Touch
                        ? TouchNames(numberOfRounds, round)
                        : Names(numberOfRounds, round))
                    : FootballNames(numberOfRounds, round);

                var func = new System.Func<Point, bool>((point) => point.Period == round);
                // For AFL, round 1 also takes points recorded with Period 0.
                if (fixture.SportType == SportType.AFLSenior || fixture.SportType == SportType.AFLJunior)            
                {
                   if(round == 1)
                        func = new System.Func<Point, bool>((point) => point.Period == round || point.Period == 0);
                }

                // The seed is the point total from all earlier rounds, e.g. round 3 sums
                // points with Period 1 and 2. It is used only when scores stack.
                var homePoint = homePoints.Where(x => x.Period < round).Sum(x => x.PointValue);
                var awayPoint = awayPoints.Where(x => x.Period < round).Sum(x => x.PointValue);
                // ToArray takes a snapshot of the filtered points, so later points reach a period
                // only through AddPoint.
                var period = new ScoringPeriod(homePoints.Where(func).ToArray(),
                    awayPoints.Where(func).ToArray(), scoreOrder)
                {
                    Round = round, 
                    LengthInMinutes = fixture.GamePeriodSettings.PeriodDuration, 
                    LongName = ni.Item2,
                    ShortName = ni.Item1, 
                    IsExpanded = round == currentPeriod,
                    HomeScoreSeed = doPeriodScoresStack ? homePoint : 0,
                    AwayScoreSeed = doPeriodScoresStack ? awayPoint : 0
                };
                
                rounds.Add(period);
            }

            // Backwards lists the latest round first, for example 3, 2, 1.
            if (scoreOrder == ScoreOrder.Backwards)
            {
                rounds = rounds.OrderByDescending(x => x.Round).ToList();
            }

            Periods = new System.Collections.ObjectModel.ObservableCollection<ScoringPeriod>(rounds);
        }

        /// <summary>
        /// Picks short and long names from the period count. One period gives GAME, two give halves
        /// (H), three give thirds (T) and four give quarters (Q), each long name built with
        /// ToPlaceName. Five or more periods get empty names.
        /// </summary>
        private (string, string) Names(int numberOfRounds, int currentRound)
        {
            switch (numberOfRounds)
            {
                case 1:
                    return ("GAME", "GAME");
                case 2:
                    return ($"H{currentRound}", $"{currentRound.ToPlaceName()} HALF");
                case 3:
                    return ($"T{currentRound}", $"{currentRound.ToPlaceName()} THIRD");
                case 4:
                    return ($"Q{currentRound}", $"{currentRound.ToPlaceName()} QUARTER");
                default:
                    return (string.Empty, string.Empty);
            }
        }

        /// <summary>
        /// Beyond two periods, rounds 1 and 2 are halves, 3 and 4 are extra time and 5 is
        /// penalties. For example, round 3 of 5 gives ("ET1", "Extra Time 1"), and round 6 or later
        /// gets empty names.
        /// </summary>
        private (string, string) FootballNames(int numberOfRounds, int currentRound)
        {
            if (numberOfRounds <= 2)
                return Names(numberOfRounds, currentRound);

            switch (currentRound)
            {
                case 1:
                case 2:
                    return ($"H{currentRound}", $"{currentRound.ToPlaceName()} HALF");
                case 3:
                    return ("ET1", "Extra Time 1");
                case 4:
                    return ("ET2", "Extra Time 2");
                case 5:
                    return ("PEN", "PEN");
                default:
                    return (string.Empty, string.Empty);
            }
        }
        
        /// <summary>
        /// The constructor passes 3 for Touch, so rounds 1 and 2 are named as halves and round 3 as
        /// extra time.
        /// </summary>
        private (string, string) TouchNames(int numberOfRounds, int currentRound)
        {
            if (numberOfRounds <= 2)
                return Names(numberOfRounds, currentRound);

            switch (currentRound)
            {
                case 1:
                case 2:
                    return ($"H{currentRound}", $"{currentRound.ToPlaceName()} HALF");
                case 3:
                    return ("ET", "Extra Time");
                default:
                    return (string.Empty, string.Empty);
            }
        }

        /// <summary>
        /// Collapses every period, including the one expanded for the current round.
        /// </summary>
        public void Close()
        {
            foreach (var p in Periods)
            {
                p.IsExpanded = false;
            }
        }

        public void AddPoint(TeamSide side, Point point)
        {
            // The match is on Round, so a point whose Period has no built round, such as one past
            // currentPeriod or Period 0, is dropped without any notification.
            var scoringPeriod = Periods.FirstOrDefault(x => x.Round == point.Period);
            if (scoringPeriod == null) return;
            scoringPeriod.AddPoint(side, point);
            // The totals are computed rather than stored, so they must be raised by hand after the
            // period changes.
            this.OnPropertyChanged("HomeScore");
            this.OnPropertyChanged("AwayScore");
        }
    }
}
