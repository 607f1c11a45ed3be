/*
 * The forms of one meet for a licence, grouped as protests, infringements, injuries and random
 * checks, plus the list of a licence's meets.
 */
namespace Sporty.Api.PriteDex.Response;

public class LicenceMeetResponse
{
    public Protest[] Protests { get; set; }
    public MeetForm[] Infringements { get; set; }
    public MeetForm[] Injuries { get; set; }
    public RandomCheck[] RandomChecks { get; set; }
}

public class MeetForm : IFormNameUrl
{
    public int Id { get; set; }
    public string FormName { get; set; }
    public string FormUrl { get; set; }
}

/// <summary>
/// A list type, so the meets body is a JSON array.
/// </summary>
public class LicenceMeetsResponse : List<LicenceMeetsResponseMeet> { }

public class LicenceMeetsResponseMeet
{
    public int Id { get; set; }
    public string MeetNumber { get; set; }
    public DateTime RaceDate { get; set; }
    public string TrackName { get; set; }
    public string[] Classes { get; set; }
    public string FormUrl { get; set; }
}
