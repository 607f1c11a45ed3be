namespace GarmeRen.Mimevo;

/// <summary>
/// Kind of contact between vehicles, numbered from 1, so 0 has no name.
/// </summary>
public enum MimevoVehicleContact
{
    Deliberate = 1,
    Accidental = 2,
    Unsure = 3,
    NoContact = 4
}
