/*
 * Plain carrier of a nullable Id, an array of organisation form response ids and a
 * RegistrationRole.
 */
using GarmeRen.Enums;

namespace Sporty.Api.Mimevo.Response;

public class MeResponse
{
    public int? Id { get; set; }

    public int[] OrganisationFormResponseIds { get; set; }

    public RegistrationRole OfficialType { get; set; }
}
