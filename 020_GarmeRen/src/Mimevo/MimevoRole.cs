using System;

namespace GarmeRen.Mimevo
{
    /// <summary>
    /// Values are single bits, so roles combine, e.g. Driver | Entrant is 5.
    /// </summary>
    [Flags]
    public enum MimevoRole
    {
        None = 0,
        Driver = 1,
        Official = 2,
        Entrant = 4
    }
}
