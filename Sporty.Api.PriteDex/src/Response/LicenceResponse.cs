/*
 * Holds licence data as plain settable properties: a full licence record, and a search result that
 * wraps a list of lighter licence items. PreventionAlertIcon is the only computed member;
 * HasAmberAlert, HasPreventionAlert and HasGearWarning are stored as given and are not worked out
 * from Issues.
 */
using GarmeRen.General;
using GarmeRen.PriteDex;

namespace Sporty.Api.PriteDex.Response;

public class LicenceResponse
{
    public int Id { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string LicenceNumber { get; set; }
    public string RacingNumber { get; set; }
    public string LicenceType { get; set; }
    public int TrackId { get; set; }
    public int AgeInYears { get; set; }
    public string ProfileImageUrl { get; set; }
    public PriteDexSprintRating? SprintRating { get; set; }
    public PriteDexRoadRating? RoadRating { get; set; }
    public SignInStatus SignInStatus { get; set; }
    public RegistrationStatus RegistrationStatus { get; set; }
    public bool IsPracticeLicence { get; set; }
    public bool IsOneDayLicence { get; set; }
    public bool IsCompetitionLicence { get; set; }
    public bool IsVintageLicence { get; set; }
    public bool HasAmberAlert { get; set; }
    public bool HasPreventionAlert { get; set; }
    public Issue[] Issues { get; set; }
    /// <summary>
    /// Takes the first prevention issue whether or not it is visible. A null Issues, no prevention
    /// issue, or a null icon all give "". HasPreventionAlert is set on its own and does not follow
    /// this value.
    /// </summary>
    public string PreventionAlertIcon => Issues?.FirstOrDefault(x => x.IsPrevention)?.Icon ?? "";
    public string TransponderNumber { get; set; }
    public bool HasGearWarning { get; set; }
    public Sporty.Api.PriteDex.Models.LicenceClass[] CompetitionClass { get; set; }
}

public class LicenceSearchResponse
{
    /// <summary>
    /// Has no default, so it stays null unless set.
    /// </summary>
    public LicenceSearchItem[] Results { get; set; }
}

public class LicenceSearchItem
{
    public int Id { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string Licence { get; set; }
    public string Track { get; set; }
    public DateTime DateOfBirth { get; set; }
    public string PhotoUrl { get; set; }
    public bool IsExpired { get; set; }
}
