/*
 * Contract to seed one organisation from the API; refresh defaults to true.
 */
namespace Sporty.Shared.Services;

public interface IOrgSeedingService
{
    Task SeedOrganisationFromApi(int organisationId, bool organisationRefresh = true);
}
