/*
 * Builds a flat, observable list of staggered point rows for home and away teams, grouped by
 * period. AddRange keeps both point sets and marks home as the first scorer when the earliest
 * point by SystemTime is a home point. It then walks from the lowest period present up to the
 * highest, which is at least 1. For each period, ProcessPeriod may add a separator row summing
 * each team's PointValue for the previous period. It then adds one row per point, with the
 * first-scoring team's points first.
 */
using System.Collections.ObjectModel;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Models;

namespace Sporty.Shared.ViewModels.Officials.Models;

public class StaggeredPointCollection : ObservableCollection<StaggeredPoint>
{
    private readonly int _currentInnings;

    private ICollection<Point> _awayPoints;

    private ICollection<Point> _homePoints;

    private bool _isFirstScoreByHome;

    public StaggeredPointCollection(int currentInnings)
    {
        _currentInnings = currentInnings;
    }

    public void AddRange(ICollection<Point> homePoints, ICollection<Point> awayPoints)
    {
        _homePoints = homePoints;
        _awayPoints = awayPoints;

        var allPoints = new List<Point>();
        allPoints.AddRange(_homePoints);
        allPoints.AddRange(_awayPoints);
        var firstScore = allPoints.OrderBy(x => x.SystemTime).FirstOrDefault();
        if (_homePoints.Any(x => x.Id == firstScore?.Id)) _isFirstScoreByHome = true;

        // Fetch distinct periods for both teams
        var distinctHomePeriods = _homePoints.GroupBy(x => x.Period).ToArray();
        // For example, points only in periods 2 and 4 make the loop run 2, 3, 4. With no points at
        // all it runs only period 1, which adds nothing.
        var distinctAwayPeriods = _awayPoints.GroupBy(x => x.Period).ToArray();

        // Calculate maximum period across all points, at least 1
        var maxPeriod = Math.Max(
            1,
            allPoints.Select(x => x.Period).DefaultIfEmpty(1).Max()
        );

        // Starts at the lowest period present, or at 1 when there are no points.
        for (var period = allPoints.Select(x => x.Period).DefaultIfEmpty(1).Min(); period <= maxPeriod; period++)
            ProcessPeriod(period, distinctHomePeriods, distinctAwayPeriods);
    }

    private void ProcessPeriod(int period,
        ICollection<IGrouping<int, Point>> homePointsByInnings,
        ICollection<IGrouping<int, Point>> awayPointsByInnings
    )
    {
        var homePoint = homePointsByInnings.FirstOrDefault(x => x.Key == period)?.ToArray() ?? [];
        // With _currentInnings 1 and points in periods 2 and 4, periods 2 and 4 get separators and
        // period 3 gets none. Period 4's separator sums period 3, giving 0 for both teams.
        var awayPoint = awayPointsByInnings.FirstOrDefault(x => x.Key == period)?.ToArray() ?? [];

        // Add PeriodChanged item for valid periods
        if (((homePoint.Any() || awayPoint.Any()) && period > 1) ||
            (period > 1 && period <= _currentInnings))
            Add(new StaggeredPoint
            {
                PeriodChanged = true,
                PeriodNumber = period,
                PreviousPeriodNumber = period - 1,
                PeriodHomePointsTotal = _homePoints
                    .Where(x => x.Period == period - 1)
                    .Sum(x => x.PointValue),
                PeriodAwayPointsTotal = _awayPoints
                    .Where(x => x.Period == period - 1)
                    .Sum(x => x.PointValue)
            });

        // Home rows lead within each period only when home scored the game's first point.
        if (_isFirstScoreByHome)
        {
            Update(homePoint, true);
            Update(awayPoint, false);
        }
        else
        {
            Update(awayPoint, false);
            Update(homePoint, true);
        }

        return;

        void Update(ICollection<Point> points, bool isHomePoints)
        {
            for (var i = 0; i < points.Count; i++)
            {
                var item = new StaggeredPoint();
                if (isHomePoints)
                {
                    // Rows here hold only the point itself, with no minute or score type copied.
                    item.HomePoint = homePoint[i];
                }
                else
                {
                    item.AwayPoint = awayPoint[i];
                }

                Add(item);
            }
        }
    }
}
