/*
 * Grounds for a protest, where ProtestInfringement is 0 and is the default.
 */
namespace GarmeRen.Mimevo;

public enum MimevoProtestReason
{
    ProtestInfringement,
    ProtestNonDecision,
    TechnicalProtest
}
