/*
 * Declares the asynchronous calls the app makes to the Mimevo service. These cover meet and event
 * data, licences, and vehicles with their damage, impounds and log books. They also cover protests
 * and inquiries, generic forms and sign-in. Reset takes an API domain URI and returns nothing.
 * Several names are overloaded, and the argument types select which call runs.
 */
using Sporty.Api.Officials.Requests;
using Sporty.Api.Officials.Response;
using Sporty.Api.Mimevo.Models;
using Sporty.Api.Mimevo.Requests;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Enums;
using GarmeRen.Models;

namespace Sporty.Api.Mimevo;

/// <summary>
/// Contract for calls to the Mimevo service; every member except Reset returns a task.
/// </summary>
public interface IMimevoApiClient
{
    Task<MotorsportMeetSignInDetailsResponse> MeetDetailsAsync(int eventId);

    Task<ProtestProductsResponse> ProtestProductsAsync(int eventId);

    Task<MimevoOfflineEventResponse> OfflineEventData(string offlineToken);

    Task<EventsResponse> EventsAsync();

    Task<MeResponse> MeAsync();

    Task UpdateVehicleAsync(int vehicleId, UpdateVehicleRequest request);

    /// <summary>
    /// The request type picks the overload: a general issue here, or a vehicle issue in the next
    /// member.
    /// </summary>
    Task<bool> ClearIssueAsync(ClearIssueRequest request);

    Task<bool> ClearIssueAsync(ClearVehicleIssueRequest request);

    Task<bool> ProtestRemovePenaltiesAsync(int infringementId);

    /// <summary>
    /// Returns a plain int rather than a response model, and so does CurrentInquiryAsync.
    /// </summary>
    Task<int> CurrentProtestAsync(int licenceId, int eventId);

    Task<int> CurrentInquiryAsync(int licenceId, int eventId);

    Task<LicenceResponse> LicenceAsync(int licenceId, int orgFormId);

    Task<LicenceResponse> LicenceForEventAsync(int licenceId, int orgFormId, int eventId);

    Task<LicenceMeetResponse> LicenceMeetAsync(int licenceId, int eventId);

    Task<LicenceMeetsResponse> LicenceMeetsAsync(int licenceId);

    /// <summary>
    /// Searches by free text; the overload near the end takes a licence id instead of a term.
    /// </summary>
    Task<LicenceSearchResponse> SearchLicenceWithinEventAsync(string searchTerm, int eventId);

    Task<SearchBreachResponse> SearchBreach(string searchTerm);

    /// <summary>
    /// Posts answers under a numeric form group id. SendGenericFormAsync instead takes untyped data
    /// plus a PostGenericFormAction, and GetGenericFormAsync takes a FormGroup.
    /// </summary>
    Task PostGenericFormAsync(Dictionary<string, string> routeValues, int formGroupId, SubmitFormAnswersRequest answers);

    Task SendGenericFormAsync(Dictionary<string, string> routeValues, int formGroupId, object data, PostGenericFormAction action);

    Task<VehicleSearchResponse> SearchVehicleWithinEventAsync(string searchTerm, int eventId);

    Task<VehicleSearchResponse> SearchVehicleAsync(string searchTerm);

    /// <summary>
    /// Writes damage, keyed by originalDamageId, and returns a SuccessResponse; the overload with
    /// only a vehicle id reads damage.
    /// </summary>
    Task<SuccessResponse> VehicleDamageAsync(int vehicleId, UpdateVehicleDamageRequest request, int originalDamageId);

    Task<VehicleDamageResponse> VehicleDamageAsync(int vehicleId);

    Task<SuccessResponse> CreateVehicleImpoundAsync(int vehicleId, CreateVehicleImpoundRequest request);

    Task<VehicleLogBookResponse> VehicleLogBook(int vehicleId);

    Task<VehicleLogBookResponse> VehicleLogBookPreviousSeason(int vehicleId);

    Task<PersonVehiclesResponse> VehiclesForPerson(int personId);

    Task<VehicleResponse> VehicleDetail(int vehicleId);

    Task<VehicleResponse> VehicleDetailForEvent(int vehicleId, int eventId);

    Task RemoveVehicleFromPerson(int personId, int vehicleId);

    Task<FormResponse> GetGenericFormAsync(Dictionary<string, string> routeValues, FormGroup formGroup);

    Task<SignInResponse> SignInAsync(SignInRequest request);

    void Reset(string apiDomainUri);

    Task<SuccessResponse> AddVehicleToPerson(int personId, int vehicleId);

    /// <summary>
    /// Requests resolves to Sporty.Api.Mimevo.Requests, so these two response types come from there
    /// and not from the Response namespace.
    /// </summary>
    Task<Requests.ObservationsResponse> Observations(int licenceId);

    Task<Requests.SealsResponse> Seals(int vehicleId);

    Task<LicenceMeetsResponse> LicenceMeetsForSeasonAsync(int licenceId);

    Task SafetyAuditNotRequired(int vehicleId, int eventId);

    Task<LicenceSearchResponse> SearchLicenceWithinEventAsync(int licenceId, int eventId);

    Task<string> SafetyStructureApplicationAsync(int vehicleId);
}
