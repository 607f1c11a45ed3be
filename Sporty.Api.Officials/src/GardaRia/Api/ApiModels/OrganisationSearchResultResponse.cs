namespace GardaRia.Api.ApiModels;

/// <summary>
/// One organisation found by a name search; the results list binds Name and LogoUrl.
/// </summary>
public class OrganisationSearchResultResponse
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string LogoUrl { get; set; }
}
