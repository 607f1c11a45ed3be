/*
 * Response shapes for Speedway tracks, classes, protests, infringement rules and meets. Array
 * properties start empty, so a body that omits one still gives an empty array rather than null.
 */
using Sporty.Api.Speedway.Models;

namespace Sporty.Api.Speedway.Response;

public class TracksResponse
{
    public Track[] Tracks { get; set; } = [];

    public class Track
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}

public class ClassesResponse
{
    public LicenceClass[] Classes { get; set; } = [];
}

public class MyAvailableClassesResponse
{
    public LicenceClass[] Classes { get; set; } = [];
}

public class ProtestProductsResponse : List<ProtestProduct> { }

public class RaiseProtestResponse
{
    public string PaymentUrl { get; set; }
}

/// <summary>
/// A list type, so this body is a JSON array of rules, unlike the PriteDex shape, which wraps them
/// in a Rules array.
/// </summary>
public class InfringementRulesResponse : List<InfringementRulesResponseRule> { }

public class InfringementRulesResponseRule
{
    public string RuleNumber { get; set; }
    public string BriefDescription { get; set; }
    public string FixedPenalty { get; set; }
}

public class LicenceMeetResponse
{
    /// <summary>
    /// All four groups share InfringementBasic, so each entry gives an id, a form name, a form link
    /// and, where set, a payment link.
    /// </summary>
    public InfringementBasic[] Protests { get; set; } = [];
    public InfringementBasic[] Infringements { get; set; } = [];
    public InfringementBasic[] Injuries { get; set; } = [];
    public InfringementBasic[] RandomChecks { get; set; } = [];
}

public class InfringementBasic : IFormNameUrl
{
    public int Id { get; set; }
    public string FormName { get; set; }
    public string FormUrl { get; set; }
    public string PaymentUrl { get; set; }
}

public interface IFormNameUrl
{
    string FormName { get; set; }
    string FormUrl { get; set; }
}

/// <summary>
/// Unlike the PriteDex list type, meets here are wrapped in an object under Meets.
/// </summary>
public class LicenceMeetsResponse
{
    public LicenceMeetsResponseMeet[] Meets { get; set; } = [];
}

public class LicenceMeetsResponseMeet
{
    public int Id { get; set; }
    public string MeetNumber { get; set; }
    public DateTime RaceDate { get; set; }
    public string TrackName { get; set; }
    public string[] Classes { get; set; } = [];
    public string FormUrl { get; set; }
    // The meet history's cells (ViewMeetHistoryPage.xaml): the venue's club, the class raced, the rider's race number and placings.
    public string VenueClub { get; set; }
    public string CompetitionCategory { get; set; }
    public string RiderMeetNumber { get; set; }
    public string Positions { get; set; }
}

public class Reason
{
    /// <summary>
    /// Pairs a protest reason enum value with its text.
    /// </summary>
    public GarmeRen.Speedway.SpeedwayProtestReason Id { get; set; }
    public string Description { get; set; }
}
