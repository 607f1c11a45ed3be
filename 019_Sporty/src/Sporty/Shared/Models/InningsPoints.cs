/*
 * Builds a flat, observable list of softball score rows from home and away points, grouped by
 * innings. AddRange keeps both point sets and marks home as the first scorer when the earliest
 * point by SystemTime belongs to home. It then walks innings 1 through
 * AppSettings.MaxSoftballInnings. For each innings, ProcessInnings may add a separator row that
 * carries the previous innings' run counts. It then adds one row per point, with the first-scoring
 * team's points ahead of the other team's. OutsForInnings reads the same stored sets.
 */
using System.Collections.ObjectModel;
using GarmeRen;
using Sporty.Shared.Dal.PersistenceModels.Officials;

namespace Sporty.Shared.Models;

public class InningsPoints : ObservableCollection<SoftballScoreItem>
{
    private readonly int _currentInnings;

    private ICollection<Point> _awayPoints;

    private ICollection<Point> _homePoints;

    private bool _isFirstScoreByHome;

    public InningsPoints(int currentInnings)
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
        // When both lists are empty, firstScore is null and the flag stays false, so away rows
        // come first.
        if (_homePoints.Any(x => x.Id == firstScore?.Id)) _isFirstScoreByHome = true;

        // Fetch distinct innings for both teams
        var distinctHomeInnings = _homePoints.GroupBy(x => x.Period).ToArray();
        var distinctAwayInnings = _awayPoints.GroupBy(x => x.Period).ToArray();

        // Points whose Period lies outside 1 to MaxSoftballInnings never produce a row.
        for (var innings = 1; innings <= AppSettings.MaxSoftballInnings; innings++)
            ProcessInnings(innings, distinctHomeInnings, distinctAwayInnings);
    }

    private void ProcessInnings(int innings,
        ICollection<IGrouping<int, Point>> homePointsByInnings,
        ICollection<IGrouping<int, Point>> awayPointsByInnings
    )
    {
        // Retrieve points for the current innings
        var homeInn = homePointsByInnings.FirstOrDefault(x => x.Key == innings)?.ToArray() ?? [];
        // A missing innings yields empty arrays. The separator below is added for an innings after
        // the first if it has points or is not beyond _currentInnings. For example, with
        // _currentInnings 2, an empty innings 2 still gets a separator with innings 1 run counts,
        // while an empty innings 3 gets none.
        var awayInn = awayPointsByInnings.FirstOrDefault(x => x.Key == innings)?.ToArray() ?? [];

        // Add InningChanged item for valid innings
        if (((homeInn.Any() || awayInn.Any()) && innings > 1) ||
            (innings > 1 && innings <= _currentInnings))
            Add(new SoftballScoreItem
            {
                InningChanged = true,
                InningNumber = innings,
                PreviousInningNumber = innings - 1,
                InningHomePointsTotal = _homePoints.Count(x => x.Period == innings - 1 && x.ScoreType == "Run"),
                InningAwayPointsTotal = _awayPoints.Count(x => x.Period == innings - 1 && x.ScoreType == "Run")
            });

        // Add home and away points to the collection
        if (_isFirstScoreByHome)
        {
            // Home rows precede away rows in every innings only when home scored the game's first
            // point.
            Update(homeInn, true);
            Update(awayInn, false);
        }
        else
        {
            Update(awayInn, false);
            Update(homeInn, true);   
        }

        return;

        // Helper function to append points to the collection
        void Update(ICollection<Point> points, bool isHomePoints)
        {
            for (var i = 0; i < points.Count; i++)
            {
                var item = new SoftballScoreItem();
                if (isHomePoints)
                {
                    item.HomePoint = homeInn[i];
                    
                    // The minute and score type are copied onto the row itself, so the row exposes
                    // them whichever side it holds.
                    item.GameEventMinute = item.HomePoint.GameEventMinute;
                    item.ScoreType = item.HomePoint.ScoreType;   
                } else
                {
                    item.AwayPoint = awayInn[i];
                    
                    item.GameEventMinute = item.AwayPoint.GameEventMinute;
                    item.ScoreType = item.AwayPoint.ScoreType;
                }

                Add(item);
            }
        }
    }

    public int OutsForInnings(int innings, bool homeTeam)
    {
        if (homeTeam)
        {
            // Counts only points whose ScoreType is "Out". The sets are null until AddRange runs,
            // and Count then throws.
            return _homePoints.Count(x => x.Period == innings && x.ScoreType == "Out");
        }
        
        return _awayPoints.Count(x => x.Period == innings && x.ScoreType == "Out");
    }
}
