/*
 * Protest results; Unsuccessful aliases Failed, whose value is 2.
 */
namespace GarmeRen.PriteDex;

public enum PriteDexProtestOutcome
{
    Pending,
    Successful,
    Failed,
    Unsuccessful = Failed
}
