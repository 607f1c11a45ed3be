/*
 * Race stages for an infringement, from TimeTrial at 0 to Other at 8.
 */
namespace GarmeRen.PriteDex;

public enum PriteDexInfringementRaceType
{
    TimeTrial,
    Heat1,
    Heat2,
    Heat3,
    Heat4,
    Heat5,
    PreFinal,
    Final,
    Other
}
