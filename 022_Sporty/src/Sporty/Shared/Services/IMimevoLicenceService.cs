/*
 * Declares licence calls scoped to an event: searching by term, loading one licence together with
 * a form response id, and getting an integer for the licence's current inquiry or protest.
 */
using System.Threading.Tasks;
using Sporty.Api.Mimevo.Response;

namespace Sporty.Shared.Services
{
    public interface IMimevoLicenceService
    {
        Task<LicenceSearchItem[]> SearchLicenceWithinEventAsync(string searchTerm, int eventId);
        Task<LicenceResponse> LicenceAsync(int licenceId, int organisationFormResponseId, int eventId);
        Task<int> CurrentInquiryAsync(int licenceId, int eventId);
        Task<int> CurrentProtestAsync(int licenceId, int eventId);
    }
}
