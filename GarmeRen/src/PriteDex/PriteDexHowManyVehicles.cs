/*
 * Vehicle count choices numbered 1 to 4; the default 0 has no name.
 */
namespace GarmeRen.PriteDex;

public enum PriteDexHowManyVehicles
{
    SingleVehicle = 1,
    TwoVehicles = 2,
    MultipleVehicles = 3,
    None = 4
}
