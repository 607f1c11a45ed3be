/*
 * Outcome of a protest, with Pending as the default value 0.
 */
namespace GarmeRen.Mimevo;

public enum MimevoProtestOutcome
{
    Pending,
    Successful,
    Failed
}
