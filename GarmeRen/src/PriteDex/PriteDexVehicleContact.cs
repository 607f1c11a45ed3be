/*
 * Kind of contact between vehicles, numbered from 1, so 0 has no name.
 */
namespace GarmeRen.PriteDex
{
    public enum PriteDexVehicleContact
    {
        Deliberate=1,
        Accidental=2,
        Unsure=3,
        NoContact=4
    }
}
