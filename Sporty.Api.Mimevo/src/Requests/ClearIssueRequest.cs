namespace Sporty.Api.Mimevo.Requests;

public class ClearIssueRequest
{
    public int LicenceId { get; set; }
    public int EventId { get; set; }
    public int IssueId { get; set; }
    /// <summary>
    /// Each element is one photo as raw bytes, carried inside the request body.
    /// </summary>
    public ICollection<byte[]> Photos { get; set; }
    public string Type { get; set; }
}

/// <summary>
/// Same as ClearIssueRequest, but the issue is keyed by vehicle asset rather than licence and
/// event.
/// </summary>
public class ClearVehicleIssueRequest
{
    public int AssetId { get; set; }
    public int IssueId { get; set; }
    public ICollection<byte[]> Photos { get; set; }
    public string Type { get; set; }
}
