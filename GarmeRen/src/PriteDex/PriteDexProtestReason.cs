/*
 * Protest reasons with values 0 and 2; value 1 has no name.
 */
namespace GarmeRen.PriteDex;

public enum PriteDexProtestReason
{
    ProtestInfringement,
    TechnicalProtest = 2,
    ProtestingAnInfringement = ProtestInfringement, LodgingTechnicalProtest = TechnicalProtest
}
