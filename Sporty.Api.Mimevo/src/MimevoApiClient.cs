using Flurl;
using Flurl.Http;
using Sporty.Api.Mimevo.Requests;
using Sporty.Api.Mimevo.Response;
using Sporty.Api.Officials.Requests;
using Sporty.Api.Officials.Response;
using GarmeRen.Enums;
using GarmeRen.Models;

namespace Sporty.Api.Mimevo;

/// <summary>
/// Flurl calls under the base address; a non-success status throws FlurlHttpException.
/// </summary>
public class MimevoApiClient : IMimevoApiClient
{
    private string _baseUri;

    public MimevoApiClient(string baseUri)
    {
        _baseUri = baseUri;
    }

    public void Reset(string apiDomainUri)
    {
        _baseUri = apiDomainUri;
    }

    private Url Path(string path) => _baseUri.AppendPathSegment(path);

    /// <summary>
    /// Fills the {name} placeholders of a FormGroup template from routeValues; the other values go
    /// in the query string.
    /// </summary>
    private Url FormPath(string template, Dictionary<string, string> routeValues)
    {
        var query = new Dictionary<string, string>();
        foreach (var (key, value) in routeValues ?? [])
        {
            var placeholder = "{" + key + "}";
            if (template.Contains(placeholder, StringComparison.OrdinalIgnoreCase))
                template = template.Replace(placeholder, value, StringComparison.OrdinalIgnoreCase);
            else
                query[key] = value;
        }

        return Path(template).SetQueryParams(query);
    }

    public Task<MotorsportMeetSignInDetailsResponse> MeetDetailsAsync(int eventId)
        => Path($"Motorsport/events/{eventId}/signin-details").AddAuth().GetJsonAsync<MotorsportMeetSignInDetailsResponse>();

    public Task<ProtestProductsResponse> ProtestProductsAsync(int eventId)
        => Path($"Motorsport/events/{eventId}/protest-products").AddAuth().GetJsonAsync<ProtestProductsResponse>();

    public Task<MimevoOfflineEventResponse> OfflineEventData(string offlineToken)
        => Path("Motorsport/events/offline").SetQueryParam("token", offlineToken).AddAuth().GetJsonAsync<MimevoOfflineEventResponse>();

    public Task<EventsResponse> EventsAsync()
        => Path("Motorsport/events").AddAuth().GetJsonAsync<EventsResponse>();

    public Task<MeResponse> MeAsync()
        => Path("Motorsport/me").AddAuth().GetJsonAsync<MeResponse>();

    public Task UpdateVehicleAsync(int vehicleId, UpdateVehicleRequest request)
        => Path($"Motorsport/vehicles/{vehicleId}").AddAuth().PutJsonAsync(request);

    public async Task<bool> ClearIssueAsync(ClearIssueRequest request)
    {
        await Path($"Motorsport/licences/{request.LicenceId}/issues/{request.IssueId}/clear").AddAuth().PostJsonAsync(request);
        return true;
    }

    public async Task<bool> ClearIssueAsync(ClearVehicleIssueRequest request)
    {
        await Path($"Motorsport/vehicles/{request.AssetId}/issues/{request.IssueId}/clear").AddAuth().PostJsonAsync(request);
        return true;
    }

    public async Task<bool> ProtestRemovePenaltiesAsync(int infringementId)
    {
        await Path($"Motorsport/infringements/{infringementId}/remove-penalties").AddAuth().PostAsync();
        return true;
    }

    public Task<int> CurrentProtestAsync(int licenceId, int eventId)
        => Path($"Motorsport/licences/{licenceId}/events/{eventId}/current-protest").AddAuth().GetJsonAsync<int>();

    public Task<int> CurrentInquiryAsync(int licenceId, int eventId)
        => Path($"Motorsport/licences/{licenceId}/events/{eventId}/current-inquiry").AddAuth().GetJsonAsync<int>();

    public Task<LicenceResponse> LicenceAsync(int licenceId, int orgFormId)
        => Path($"Motorsport/licences/{licenceId}").SetQueryParam("orgFormId", orgFormId).AddAuth().GetJsonAsync<LicenceResponse>();

    public Task<LicenceResponse> LicenceForEventAsync(int licenceId, int orgFormId, int eventId)
        => Path($"Motorsport/licences/{licenceId}").SetQueryParam("orgFormId", orgFormId).SetQueryParam("eventId", eventId)
            .AddAuth().GetJsonAsync<LicenceResponse>();

    public Task<LicenceMeetResponse> LicenceMeetAsync(int licenceId, int eventId)
        => Path($"Motorsport/licences/{licenceId}/meets/{eventId}").AddAuth().GetJsonAsync<LicenceMeetResponse>();

    public Task<LicenceMeetsResponse> LicenceMeetsAsync(int licenceId)
        => Path($"Motorsport/licences/{licenceId}/meets").AddAuth().GetJsonAsync<LicenceMeetsResponse>();

    public Task<LicenceMeetsResponse> LicenceMeetsForSeasonAsync(int licenceId)
        => Path($"Motorsport/licences/{licenceId}/meets/season").AddAuth().GetJsonAsync<LicenceMeetsResponse>();

    public Task<LicenceSearchResponse> SearchLicenceWithinEventAsync(string searchTerm, int eventId)
        => Path($"Motorsport/events/{eventId}/licences").SetQueryParam("search", searchTerm).AddAuth().GetJsonAsync<LicenceSearchResponse>();

    public Task<LicenceSearchResponse> SearchLicenceWithinEventAsync(int licenceId, int eventId)
        => Path($"Motorsport/events/{eventId}/licences").SetQueryParam("licenceId", licenceId).AddAuth().GetJsonAsync<LicenceSearchResponse>();

    public Task<SearchBreachResponse> SearchBreach(string searchTerm)
        => Path("Motorsport/breaches").SetQueryParam("search", searchTerm).AddAuth().GetJsonAsync<SearchBreachResponse>();

    public Task PostGenericFormAsync(Dictionary<string, string> routeValues, int formGroupId, SubmitFormAnswersRequest answers)
        => SendGenericFormAsync(routeValues, formGroupId, answers, PostGenericFormAction.Create);

    public Task SendGenericFormAsync(Dictionary<string, string> routeValues, int formGroupId, object data, PostGenericFormAction action)
    {
        var formGroup = FormGroup.FromValue(formGroupId);
        return action == PostGenericFormAction.Update
            ? FormPath(formGroup.FormUpdateUrl, routeValues).AddAuth().PutJsonAsync(data)
            : FormPath(formGroup.FormCreateUrl, routeValues).AddAuth().PostJsonAsync(data);
    }

    public Task<VehicleSearchResponse> SearchVehicleWithinEventAsync(string searchTerm, int eventId)
        => Path($"Motorsport/events/{eventId}/vehicles").SetQueryParam("search", searchTerm).AddAuth().GetJsonAsync<VehicleSearchResponse>();

    public Task<VehicleSearchResponse> SearchVehicleAsync(string searchTerm)
        => Path("Motorsport/vehicles").SetQueryParam("search", searchTerm).AddAuth().GetJsonAsync<VehicleSearchResponse>();

    public Task<SuccessResponse> VehicleDamageAsync(int vehicleId, UpdateVehicleDamageRequest request, int originalDamageId)
        => Path($"Motorsport/vehicles/{vehicleId}/damage/{originalDamageId}").AddAuth().PutJsonAsync(request).ReceiveJson<SuccessResponse>();

    public Task<VehicleDamageResponse> VehicleDamageAsync(int vehicleId)
        => Path($"Motorsport/vehicles/{vehicleId}/damage").AddAuth().GetJsonAsync<VehicleDamageResponse>();

    public Task<SuccessResponse> CreateVehicleImpoundAsync(int vehicleId, CreateVehicleImpoundRequest request)
        => Path($"Motorsport/vehicles/{vehicleId}/impound").AddAuth().PostJsonAsync(request).ReceiveJson<SuccessResponse>();

    public Task<VehicleLogBookResponse> VehicleLogBook(int vehicleId)
        => Path($"Motorsport/vehicles/{vehicleId}/logbook").AddAuth().GetJsonAsync<VehicleLogBookResponse>();

    public Task<VehicleLogBookResponse> VehicleLogBookPreviousSeason(int vehicleId)
        => Path($"Motorsport/vehicles/{vehicleId}/logbook/previous-season").AddAuth().GetJsonAsync<VehicleLogBookResponse>();

    public Task<PersonVehiclesResponse> VehiclesForPerson(int personId)
        => Path($"Motorsport/people/{personId}/vehicles").AddAuth().GetJsonAsync<PersonVehiclesResponse>();

    public Task<VehicleResponse> VehicleDetail(int vehicleId)
        => Path($"Motorsport/vehicles/{vehicleId}").AddAuth().GetJsonAsync<VehicleResponse>();

    public Task<VehicleResponse> VehicleDetailForEvent(int vehicleId, int eventId)
        => Path($"Motorsport/vehicles/{vehicleId}").SetQueryParam("eventId", eventId).AddAuth().GetJsonAsync<VehicleResponse>();

    public Task RemoveVehicleFromPerson(int personId, int vehicleId)
        => Path($"Motorsport/people/{personId}/vehicles/{vehicleId}").AddAuth().DeleteAsync();

    public Task<FormResponse> GetGenericFormAsync(Dictionary<string, string> routeValues, FormGroup formGroup)
        => FormPath(formGroup.FormGetUrl, routeValues).AddAuth().GetJsonAsync<FormResponse>();

    public Task<SignInResponse> SignInAsync(SignInRequest request)
        => Path("Motorsport/signin").AddAuth().PostJsonAsync(request).ReceiveJson<SignInResponse>();

    public Task<SuccessResponse> AddVehicleToPerson(int personId, int vehicleId)
        => Path($"Motorsport/people/{personId}/vehicles/{vehicleId}").AddAuth().PostAsync().ReceiveJson<SuccessResponse>();

    public Task<ObservationsResponse> Observations(int licenceId)
        => Path($"Motorsport/licences/{licenceId}/observations").AddAuth().GetJsonAsync<ObservationsResponse>();

    public Task<SealsResponse> Seals(int vehicleId)
        => Path($"Motorsport/vehicles/{vehicleId}/seals").AddAuth().GetJsonAsync<SealsResponse>();

    public Task SafetyAuditNotRequired(int vehicleId, int eventId)
        => Path($"Motorsport/vehicles/{vehicleId}/events/{eventId}/safety-audit-not-required").AddAuth().PostAsync();

    public Task<string> SafetyStructureApplicationAsync(int vehicleId)
        => Path($"Motorsport/vehicles/{vehicleId}/safety-structure-application").AddAuth().GetJsonAsync<string>();
}
