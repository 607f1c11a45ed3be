/*
 * Plain settable record of a track, an id, and paid and active flags.
 */
namespace Sporty.Api.Mimevo.Response;

public class MimevoAdditionalLicence
{
    public string Track { get; set; }
    public int Id { get; set; }
    public bool IsPaid { get; set; }
    public bool IsActive { get; set; }
}
