/*
 * Result states of a fixture, numbered 0 to 6 in the order listed.
 */
namespace GarmeRen.Officials
{
    public enum SkedFixtureResultStatus
    {
        Agreed, TeamADisputed, TeamBDisputed, BothDisputed,
        None, Result, inprogress
    }
}
