namespace Sporty.Api.Mimevo.Response;

/// <summary>
/// Any array missing from the JSON stays null, not empty.
/// </summary>
public class LicenceMeetResponse
{
    public Protest[] Protests { get; set; }
    public MeetForm[] Infringements { get; set; }
    public MeetForm[] Inquires { get; set; }
    public MeetForm[] Injuries { get; set; }
    public RandomCheckBasic[] RandomChecks { get; set; }
}

/// <summary>
/// Implements IFormNameUrl so the same code can list form names and links.
/// </summary>
public class MeetForm : IFormNameUrl
{
    public int Id { get; set; }
    public string FormName { get; set; }
    public string FormUrl { get; set; }
}

public class LicenceMeetsResponse : List<LicenceMeetsResponseMeet> { }

public class LicenceMeetsResponseMeet
{
    public int Id { get; set; }
    public int EventId { get; set; }
    public string EventName { get; set; }
    public DateTime EventDate { get; set; }
    public string FormUrl { get; set; }
}

/// <summary>
/// Qualified so the list holds the Models.ProtestProduct type, not a same-named type elsewhere.
/// </summary>
public class ProtestProductsResponse : List<Models.ProtestProduct> { }

public class BreachItem
{
    public string Rule { get; set; }
    public string BriefDescription { get; set; }
    /// <summary>
    /// A string, not a number; the penalty text is shown as sent.
    /// </summary>
    public string FixedPenalty { get; set; }
}
