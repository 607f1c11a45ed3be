/*
 * What an impound covers, where EntireVehicle is 0 and is the default.
 */
namespace GarmeRen.Speedway.Enums
{
    public enum SpeedwayImpoundType
    {
        EntireVehicle,
        ComponentOnly
    }
}
