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
    Athlete, AuthorisedOfficial, ClubOfficial, Competitor, DriverOfficial, GeneralOfficial, Inactive, TechnicalOfficial, MENTOR = Mentor
}
