/*
 * Seeds an organisation from the API, given its id.
 */
using System.Threading.Tasks;

namespace Sporty.Shared.Services
{
    public interface IOrgSeedingService
    {
        Task SeedOrganisationFromApi(int organisationId);
    }
}
