namespace GarmeRen.PriteDex;

/// <summary>
/// Members take implicit values from zero in declaration order, so inserting one shifts every
/// stored number after it.
/// </summary>
public enum PriteDexRole
{
    None,
    Driver,
    Official,
    Mentor,
    Steward,
    Referee,
    Inactive,
    // Other names the pages use for the same roles: a driver; the technical official (routed to licence lookup,
    // signs drivers in, issues infringements, adds observations, hears protests); the general (club) official.
    Athlete = Driver, Competitor = Driver,
    AuthorisedOfficial = Official, DriverOfficial = Official, TechnicalOfficial = Official,
    ClubOfficial = Steward, GeneralOfficial = Steward,
    MENTOR = Mentor
}
