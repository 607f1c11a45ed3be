/*
 * Counts the vehicles involved, numbered from 1, so the default value 0 has no name.
 */
namespace GarmeRen.Mimevo;

public enum MimevoHowManyVehicles
{
    SingleVehicle = 1,
    TwoVehicles = 2,
    MultipleVehicles = 3,
    None = 4,
}
