/*
 * Counts the vehicles involved, numbered from 1, so 0 has no name.
 */
using System.Text.Json.Serialization;

namespace GarmeRen.Speedway
{
    public enum SpeedwayHowManyVehicles
    {
        SingleVehicle=1,TwoVehicles=2,MultipleVehicles=3,None=4
    }
}
