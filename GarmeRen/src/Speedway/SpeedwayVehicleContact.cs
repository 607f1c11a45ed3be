/*
 * Kind of contact between vehicles, numbered from 1, so 0 has no name.
 */
using System.Text.Json.Serialization;

namespace GarmeRen.Speedway
{
    public enum SpeedwayVehicleContact
    {
        Deliberate=1,
        Accidental=2,
        Unsure=3,
        NoContact=4
    }
}
