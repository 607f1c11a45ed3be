/*
 * Scorer and official permissions as single bits that combine into one value, with several alias
 * names sharing the same bits.
 */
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
        Referee=4,
        /// <summary>
        /// The named bits run from 1 &lt;&lt; 3 (8) up to 1 &lt;&lt; 17 (131072), and BothTeams is
        /// HomeTeamScorer | AwayTeamScorer, so 3.
        /// </summary>
        Any = 1 << 3, BlockDataSync = 1 << 4, CanSubmitScore = 1 << 5, GS_Scorer = 1 << 6, LocalGame = 1 << 7, OnlyFixtureScorer = 1 << 8, RestrictedSubmitImmediately = 1 << 9, RunsheetEntry = 1 << 10, ScoreOnly = 1 << 11, SkedWithLineups = 1 << 12, SkedWithoutLineups = 1 << 13, SubOnly = 1 << 14, TeamSheetAway = 1 << 15, TeamSheetHome = 1 << 16, isSkedRefSilent = 1 << 17, Home = HomeTeamScorer, HomeOnly = HomeTeamScorer, HomeTeam = HomeTeamScorer, Away = AwayTeamScorer, AwayOnly = AwayTeamScorer, AwayTeam = AwayTeamScorer, BothTeams = HomeTeamScorer | AwayTeamScorer
    }
}
