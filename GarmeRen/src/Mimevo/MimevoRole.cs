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
        // The official who locates licences (PageFactory's MimevoClubAdmin) is the role the licence, vehicle, damage, observation
        // and issue pages check under these names: one value, so the official reaches what they offer.
        Competitor = 1 << 3, Inspector = Official, Marshal = Official, MimevoClubAdmin = Official, NonOfficial = Official, TechnicalStaff = Official, MimevoDriver = Driver
    }
}
