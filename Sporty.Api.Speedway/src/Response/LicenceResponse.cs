/*
 * Response models for licence data: one licence with its issues, the caller's role and extra
 * licences, search hits and exclusions. LicenceResponse derives its flags and icons from the
 * LicenceType string and from its Issues array. Collections start empty, except Issues, which
 * stays null until set; the derived members treat a null Issues as no issues.
 */
using GarmeRen.General;
using GarmeRen.Speedway.Enums;
using Sporty.Api.Speedway.Models;

namespace Sporty.Api.Speedway.Response;

public class LicenceResponse
{
    public int Id { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string LicenceNumber { get; set; }
    public string LicenceType { get; set; }
    public int TrackId { get; set; }
    public string Track { get; set; }
    public DateTime? ExpiryDate { get; set; }
    public string ProfileImageUrl { get; set; }
    public string MedicalConditions { get; set; }
    public SignInStatus SignInStatus { get; set; }
    public LicenceClass PrimaryClass { get; set; }
    public LicenceClass[] AdditionalClasses { get; set; } = [];
    public Issue[] Issues { get; set; }

    /// <summary>
    /// The match is exact and case-sensitive, so any other spelling, or a null LicenceType, gives
    /// false.
    /// </summary>
    public bool IsOneDayOrTrainingLicence => LicenceType is "OneDay" or "Training";
    public bool IsMentorLicence => LicenceType is "AdultMentor" or "YouthMentor";
    public bool IsYouthMentorLicence => LicenceType == "YouthMentor";

    /// <summary>
    /// The comparison with true turns a null Issues into false. Only visible non-prevention issues
    /// count.
    /// </summary>
    public bool HasAmberAlert => Issues?.Any(x => x is { IsPrevention: false, IsVisible: true }) == true;
    public bool HasPreventionAlert => Issues?.Any(x => x is { IsPrevention: true, IsVisible: true }) == true;
    /// <summary>
    /// Only hidden issues count here, and only those with a non-blank GearWarningComment. For
    /// example, IsVisible false with the comment "worn" gives true.
    /// </summary>
    public bool HasGearWarning => Issues?.Any(x => !string.IsNullOrWhiteSpace(x.GearWarningComment) && !x.IsVisible) == true;
    /// <summary>
    /// Takes the first non-prevention issue whatever its visibility, so an icon can show while
    /// HasAmberAlert is false. It is an empty string when there is no such issue or its Icon is
    /// null.
    /// </summary>
    public string AmberAlertIcon => Issues?.FirstOrDefault(x => !x.IsPrevention)?.Icon ?? "";
    public string PreventionAlertIcon => Issues?.FirstOrDefault(x => x.IsPrevention)?.Icon ?? "";
}

/// <summary>
/// A licence issue as the server sends it; the app copies it into SpeedwayLicenceIssueUi to edit it.
/// </summary>
public class Issue
{
    public int Id { get; set; }
    public string Type { get; set; }
    public string Title { get; set; }
    public string Description { get; set; }
    public string Comments { get; set; }
    public string PaymentUrl { get; set; }
    public string GearWarningComment { get; set; }
    public bool RequiresPhoto { get; set; }
    public string[] Photos { get; set; }
    public decimal OutstandingPayment { get; set; }
    public string FormUrl { get; set; }
    public string FormUrlTitle { get; set; }
    public bool CanBeCleared { get; set; }
    public bool IsVisible { get; set; }
    public bool IsPrevention { get; set; }
    public string Icon { get; set; }
}

public class MeResponse
{
    public SpeedwayRole Role { get; set; }
    public int? LicenceId { get; set; }
    public List<SpeedwayAdditionalLicence> AdditionalLicences { get; set; } = [];
}

public class SpeedwayAdditionalLicence
{
    public int Id { get; set; }
    public string Track { get; set; }
    public bool IsPaid { get; set; }
    public bool IsActive { get; set; }
}

public class LicenceSearchResponse
{
    public Item[] Results { get; set; } = [];

    public class Item
    {
        public int Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public DateTime DateOfBirth { get; set; }
        public string PhotoUrl { get; set; }
        public string Track { get; set; }
        public bool IsExpired { get; set; }
    }
}

public class ExclusionsResponse
{
    /// <summary>
    /// Exclusions use the same item shape as search results, so the same display code can show
    /// both.
    /// </summary>
    public LicenceSearchResponse.Item[] Licences { get; set; } = [];
}
