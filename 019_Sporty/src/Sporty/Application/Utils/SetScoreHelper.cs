/*
 * Counts the sets each side won from scoring events, treating each period as one set won by the
 * side with more events in it; a tie counts for neither side. Both overloads run the same loop,
 * one over API points and one over stored game events.
 */
using static Sporty.Api.Officials.ApiModels.GetResultResponse;
using Sporty.Shared.Dal.PersistenceModels.Officials;

namespace Sporty.Application.Utils;

public class SetScoreHelper
{
    public static (int home, int away) SetWins(Point[] homeScores, Point[] awayScores)
    {
        var setsH = 0;
        var setsA = 0;

        var l = new List<Point>();
        l.AddRange(homeScores);
        l.AddRange(awayScores);

        // Both arrays empty gives period 0, which counts no set.
        var maxSet = l.Count == 0 ? 0 : l.Max(x => x.Period);

        // Periods run from 0 up to the highest one seen, so home periods {1,1,2} against away {2}
        // give set 1 to home and tie set 2, returning (1, 0).
        for (var i = 0; i <= maxSet; i++)
            if (homeScores.Count(x => x.Period == i) > awayScores.Count(x => x.Period == i))
                setsH++;
            else if (homeScores.Count(x => x.Period == i) < awayScores.Count(x => x.Period == i)) setsA++;

        return (setsH, setsA);
    }
    
    public static (int home, int away) SetWins(GameEvent[] homeScores, GameEvent[] awayScores)
    {
        var setsH = 0;
        var setsA = 0;

        var l = new List<GameEvent>();
        l.AddRange(homeScores);
        l.AddRange(awayScores);

        var maxSet = l.Count == 0 ? 0 : l.Max(x => x.Period);

        for (var i = 0; i <= maxSet; i++)
            if (homeScores.Count(x => x.Period == i) > awayScores.Count(x => x.Period == i))
                setsH++;
            else if (homeScores.Count(x => x.Period == i) < awayScores.Count(x => x.Period == i)) setsA++;

        return (setsH, setsA);
    }
}
