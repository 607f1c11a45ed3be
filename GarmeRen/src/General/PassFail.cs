/*
 * Recorded result, with NotRecorded as zero; the remaining names are aliases.
 */
namespace GarmeRen.General;

public enum PassFail
{
    NotRecorded,
    Pass,
    Fail,
    None = NotRecorded, Passed = Pass, Failed = Fail
}
