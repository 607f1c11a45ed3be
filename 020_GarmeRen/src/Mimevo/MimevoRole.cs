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
        Entrant = 4,
        Competitor = 1 << 3, Inspector = 1 << 4, Marshal = 1 << 5, MimevoClubAdmin = Official, NonOfficial = 1 << 7, TechnicalStaff = 1 << 8, MimevoDriver = Driver
    }
}
