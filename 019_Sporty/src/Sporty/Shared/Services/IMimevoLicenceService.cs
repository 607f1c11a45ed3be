/*
 * Contract for licences within an event: searching by term, fetching one licence for a form
 * response and accessing role, and reading current inquiry and protest integers.
 */
using Sporty.Api.Mimevo.Response;
using GarmeRen.Mimevo;

namespace Sporty.Shared.Services;

public interface IMimevoLicenceService
{
    Task<LicenceSearchItem[]> SearchLicenceWithinEventAsync(string searchTerm, int eventId);
    Task<LicenceResponse> LicenceAsync(int licenceId, int organisationFormResponseId, int eventId, MimevoRole accessingAs);
    Task<int> CurrentInquiryAsync(int licenceId, int eventId);
    Task<int> CurrentProtestAsync(int licenceId, int eventId);
}
