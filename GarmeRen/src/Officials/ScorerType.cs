/*
 * Names four scorer roles; None comes first, so it is the zero default.
 */
using Ardalis.SmartEnum;

namespace GarmeRen.Officials
    {
    public enum ScorerType
        {
        None,
        HomeTeamScorer,
        AwayTeamScorer,
        Referee
        }
    }
