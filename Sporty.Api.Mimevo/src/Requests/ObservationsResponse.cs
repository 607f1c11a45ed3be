namespace Sporty.Api.Mimevo.Requests;

/// <summary>
/// Derives from List so a bare JSON array deserialises straight into it.
/// </summary>
public class ObservationsResponse : List<Observation> { }

public class Observation
{
    public int Id { get; set; }
    public DateTime Date { get; set; }
    public string Event { get; set; }
    public bool Result { get; set; }
    public string FormUrl { get; set; }
}

public class SealsResponse : List<Seal> { }

public class Seal
{
    public int Id { get; set; }
    public string SealId { get; set; }
    public DateTime Date { get; set; }
    /// <summary>
    /// Null when the seal has no expiry.
    /// </summary>
    public DateTime? ExpiryDate { get; set; }
    public string Category { get; set; }
    public string Type { get; set; }
    public string Component { get; set; }
    public string Event { get; set; }
}
