/*
 * Protest grounds, where each long name on the last line aliases one of the three short ones, so
 * they compare equal.
 */
namespace GarmeRen.Speedway
{
    public enum SpeedwayProtestReason
    {
        ProtestInfringement,
        ProtestNonDecision,
        TechnicalProtest,
        ProtestingAnInfringement = ProtestInfringement, ProtestingANonDecisionByOfficialOrRaceResults = ProtestNonDecision, LodgingATechnicalProtest = TechnicalProtest
    }
}
