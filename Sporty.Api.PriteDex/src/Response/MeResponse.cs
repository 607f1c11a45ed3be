/*
 * Who the signed-in PriteDex user is: a role, an optional main licence id and any extra licences,
 * with that list starting empty.
 */
using GarmeRen.PriteDex;

namespace Sporty.Api.PriteDex.Response;

public class MeResponse
{
    public PriteDexRole Role { get; set; }
    public int? LicenceId { get; set; }
    public List<PriteDexAdditionalLicence> AdditionalLicences { get; set; } = [];
}

public class PriteDexAdditionalLicence
{
    public string Track { get; set; }
    public int Id { get; set; }
    public bool IsPaid { get; set; }
    public bool IsActive { get; set; }
}
