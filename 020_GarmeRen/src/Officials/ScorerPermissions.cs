using System;

namespace GarmeRen.Officials
{
    /// <summary>
    /// Bit values combine, e.g. HomeTeamScorer | Referee is 5.
    /// </summary>
    [Flags]
    public enum ScorerPermissions
    {
        None= 0,
        HomeTeamScorer=1,
        AwayTeamScorer=2,
        Referee=4
    }
}
