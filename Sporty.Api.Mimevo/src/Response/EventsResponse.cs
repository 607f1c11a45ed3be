namespace Sporty.Api.Mimevo.Response;

/// <summary>
/// A bare JSON array maps straight onto this list type.
/// </summary>
public class EventsResponse : List<EventsResponseItem> { }

public class EventsResponseItem
{
    public int Id { get; set; }
    public string Name { get; set; }
    public DateTime StartDate { get; set; }
    public DateTime EndDate { get; set; }
    public bool RegulationsApproved { get; set; }
    public string Club { get; set; }
    public string EventGroup { get; set; }
    /// <summary>
    /// Passed through as an opaque string; nothing here reads it.
    /// </summary>
    public string OfflineToken { get; set; }
}
