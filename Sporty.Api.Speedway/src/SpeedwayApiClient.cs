/*
 * Exposes a speedway web API as one async method per endpoint, each a thin Flurl call. Every
 * method builds its request through Path, which appends a relative route to the current base
 * address and applies AddAuth, then sends a GET, POST, PUT or DELETE; where a reply type is
 * declared, the JSON body is deserialized into it. Ids go into the route, search values into query
 * parameters, and request objects are serialized as JSON bodies. The base address is the only
 * state: the constructor or Reset sets it, and each call reads it anew, so calls need no set
 * order.
 */
using Flurl;
using Flurl.Http;
using GarmeRen.Enums;
using Sporty.Api.Officials.Response;
using Sporty.Api.Speedway.Requests;
using Sporty.Api.Speedway.Response;

namespace Sporty.Api.Speedway;

/// <summary>
/// Flurl calls under the base address; a non-success status throws FlurlHttpException.
/// </summary>
public class SpeedwayApiClient : ISpeedwayApiClient
{
    /// <summary>
    /// Path reads this on every call, so after Reset each later request goes to the new address,
    /// while a request already built keeps the URL it was given.
    /// </summary>
    private string _baseUri;

    public SpeedwayApiClient(string baseUri)
    {
        _baseUri = baseUri;
    }

    public void Reset(string apiDomainUri)
    {
        _baseUri = apiDomainUri;
    }

    public void ClearCache()
    {
    }

    /// <summary>
    /// The relative route is appended as a path segment; Flurl leaves its slashes unencoded, so
    /// "speedway/licences/7" adds three segments after the base address. AddAuth then turns the URL
    /// into the request that each caller sends.
    /// </summary>
    private IFlurlRequest Path(string path) => _baseUri.AppendPathSegment(path).AddAuth();

    public Task<MeResponse> MeAsync() => Path("speedway/me").GetJsonAsync<MeResponse>();

    public Task<LicenceResponse> LicenceAsync(int licenceId) => Path($"speedway/licences/{licenceId}").GetJsonAsync<LicenceResponse>();

    /// <summary>
    /// A null searchTerm leaves the search parameter off, because Flurl drops null-valued query
    /// parameters; other values are URL-encoded.
    /// </summary>
    public Task<LicenceSearchResponse> LicenceSearchAsync(string searchTerm)
        => Path("speedway/licences").SetQueryParam("search", searchTerm).GetJsonAsync<LicenceSearchResponse>();

    public Task<ExclusionsResponse> ExclusionsAsync() => Path("speedway/exclusions").GetJsonAsync<ExclusionsResponse>();

    public Task<ClassesResponse> AllClassesAsync() => Path("speedway/classes").GetJsonAsync<ClassesResponse>();

    public Task<MyAvailableClassesResponse> MyAvailableClassesAsync(int licenceId)
        => Path($"speedway/licences/{licenceId}/available-classes").GetJsonAsync<MyAvailableClassesResponse>();

    /// <summary>
    /// A POST with no body: only the route carries the licence and class ids.
    /// </summary>
    public Task AddClassAsync(int licenceId, int classId) => Path($"speedway/licences/{licenceId}/classes/{classId}").PostAsync();

    public Task<TracksResponse> TracksAsync() => Path("speedway/tracks").GetJsonAsync<TracksResponse>();

    public Task SignInAsync(SignInRequest request) => Path("speedway/signin").PostJsonAsync(request);

    /// <summary>
    /// The ids are read from the request to build the route, and the whole request object is also
    /// posted as the JSON body.
    /// </summary>
    public Task ClearIssueAsync(ClearIssueRequest request)
        => Path($"speedway/licences/{request.LicenceId}/issues/{request.IssueId}/clear").PostJsonAsync(request);

    /// <summary>
    /// This shares its name with the licence overload above; the argument's type picks the vehicle
    /// route.
    /// </summary>
    public Task ClearIssueAsync(ClearVehicleIssueRequest request)
        => Path($"speedway/vehicles/{request.AssetId}/issues/{request.IssueId}/clear").PostJsonAsync(request);

    public Task AddCheckResultAsync(AddCheckResultRequest request)
        => Path($"speedway/licences/{request.LicenceId}/checks").PostJsonAsync(request);

    public Task SubmitInjuryAsync(SubmitInjuryRequest request) => Path("speedway/injuries").PostJsonAsync(request);

    public Task SubmitMentorSignOffAsync(SubmitMentorSignOffRequest request) => Path("speedway/mentor-signoffs").PostJsonAsync(request);

    public Task SubmitInfringementAsync(SubmitInfringementRequest request) => Path("speedway/infringements").PostJsonAsync(request);

    public Task<InfringementRulesResponse> InfringementRulesAsync() => Path("speedway/infringement-rules").GetJsonAsync<InfringementRulesResponse>();

    public Task<ProtestProductsResponse> ProtestProductsAsync() => Path("speedway/protest-products").GetJsonAsync<ProtestProductsResponse>();

    /// <summary>
    /// The licence id is passed separately and goes only into the route, and the reply body is
    /// deserialized into RaiseProtestResponse.
    /// </summary>
    public Task<RaiseProtestResponse> RaiseProtestAsync(int licenceId, RaiseProtestRequest request)
        => Path($"speedway/licences/{licenceId}/protests").PostJsonAsync(request).ReceiveJson<RaiseProtestResponse>();

    /// <summary>
    /// The reply body must be a bare JSON number, since it is read straight into an int.
    /// </summary>
    public Task<int> CurrentProtestAsync(int licenceId) => Path($"speedway/licences/{licenceId}/current-protest").GetJsonAsync<int>();

    public Task ProtestOutcomeAsync(ProtestOutcomeRequest request)
        => Path($"speedway/protests/{request.ProtestId}/outcome").PostJsonAsync(request);

    public Task ProtestRemovePenaltiesAsync(int infringementId)
        => Path($"speedway/infringements/{infringementId}/remove-penalties").PostAsync();

    public Task<LicenceMeetResponse> LicenceMeetAsync(int licenceId, int meetId)
        => Path($"speedway/licences/{licenceId}/meets/{meetId}").GetJsonAsync<LicenceMeetResponse>();

    public Task<LicenceMeetsResponse> LicenceMeetsAsync(int licenceId)
        => Path($"speedway/licences/{licenceId}/meets").GetJsonAsync<LicenceMeetsResponse>();

    public Task<VehicleResponse> GetVehicleDetail(int assetId) => Path($"speedway/vehicles/{assetId}").GetJsonAsync<VehicleResponse>();

    public Task<VehicleSearchResponse> VehicleRaceNumberSearchAsync(string raceNumber)
        => Path("speedway/vehicles").SetQueryParam("raceNumber", raceNumber).GetJsonAsync<VehicleSearchResponse>();

    public Task<VehicleSearchVinResponse> VehicleVinSearchAsync(string vin)
        => Path("speedway/vehicles").SetQueryParam("vin", vin).GetJsonAsync<VehicleSearchVinResponse>();

    public Task<PersonVehiclesResponse> GetVehiclesForPersonAsync(int licenceId)
        => Path($"speedway/licences/{licenceId}/vehicles").GetJsonAsync<PersonVehiclesResponse>();

    /// <summary>
    /// This shares its route with RemoveVehicleFromPerson; only the verb differs, POST here and
    /// DELETE there.
    /// </summary>
    public Task AddVehicleToPerson(int licenceId, int assetId) => Path($"speedway/licences/{licenceId}/vehicles/{assetId}").PostAsync();

    public Task RemoveVehicleFromPerson(int licenceId, int assetId) => Path($"speedway/licences/{licenceId}/vehicles/{assetId}").DeleteAsync();

    /// <summary>
    /// The date is sent as year-month-day only, so its time of day and its Kind are dropped.
    /// </summary>
    public Task<VehicleToRace[]> VehiclesToRaceAsync(int licenceId, DateTime date)
        => Path($"speedway/licences/{licenceId}/vehicles-to-race").SetQueryParam("date", date.ToString("yyyy-MM-dd"))
            .GetJsonAsync<VehicleToRace[]>();

    /// <summary>
    /// The body is a JSON object with a single licenceId property, taken from the argument.
    /// </summary>
    public Task AddToScrutineering(int licenceId, int assetId)
        => Path($"speedway/vehicles/{assetId}/scrutineering").PostJsonAsync(new { licenceId });

    /// <summary>
    /// A PUT whose body is a JSON object holding only the passed flag.
    /// </summary>
    public Task ChangeScrutineeringStatus(int assetId, int scrutineeringId, bool passed)
        => Path($"speedway/vehicles/{assetId}/scrutineering/{scrutineeringId}").PutJsonAsync(new { passed });

    /// <summary>
    /// Three overloads share this name: this one GETs the damage route, the next POSTs a new entry
    /// to it, and the one taking damageId PUTs to that entry.
    /// </summary>
    public Task<VehicleDamageResponse> VehicleDamageAsync(int assetId) => Path($"speedway/vehicles/{assetId}/damage").GetJsonAsync<VehicleDamageResponse>();

    public Task VehicleDamageAsync(int assetId, CreateVehicleDamageRequest request)
        => Path($"speedway/vehicles/{assetId}/damage").PostJsonAsync(request);

    public Task<VehicleLogBookResponse> VehicleLogBook(int assetId)
        => Path($"speedway/vehicles/{assetId}/logbook").GetJsonAsync<VehicleLogBookResponse>();

    public Task UpdateVehicleAsync(int assetId, UpdateVehicleRequest request)
        => Path($"speedway/vehicles/{assetId}").PutJsonAsync(request);

    public Task CreateVehicleWeighInAsync(int assetId, CreateVehicleWeighInRequest request)
        => Path($"speedway/vehicles/{assetId}/weigh-ins").PostJsonAsync(request);

    public Task CreateVehicleImpoundAsync(int assetId, CreateVehicleImpoundRequest request)
        => Path($"speedway/vehicles/{assetId}/impounds").PostJsonAsync(request);

    public Task VehicleDamageAsync(int assetId, UpdateVehicleDamageRequest request, int damageId)
        => Path($"speedway/vehicles/{assetId}/damage/{damageId}").PutJsonAsync(request);

    public Task<SearchEngineSealsResponse> SearchEngineSeals(string sealNumber)
        => Path("speedway/engine-seals").SetQueryParam("search", sealNumber).GetJsonAsync<SearchEngineSealsResponse>();

    public Task UpdateEngineSeal(int engineId, UpdateEngineSealRequest request) => Path($"speedway/engine-seals/{engineId}").PutJsonAsync(request);

    /// <summary>
    /// The route segment comes from formGroup.FormSlug, and view goes out as a query parameter.
    /// SubmitFormAnswersAsync posts to the same route for the same group.
    /// </summary>
    public Task<FormResponse> GetFormAsync(int assetId, SuperFormGroup formGroup, bool view)
        => Path($"speedway/vehicles/{assetId}/forms/{formGroup.FormSlug}").SetQueryParam("view", view).GetJsonAsync<FormResponse>();

    /// <summary>
    /// The form segment is fixed as cvi and is followed by the id of one saved form response.
    /// </summary>
    public Task<FormResponse> DriverCviFormAsync(int assetId, int formResponseId)
        => Path($"speedway/vehicles/{assetId}/forms/cvi/{formResponseId}").GetJsonAsync<FormResponse>();

    public Task SubmitFormAnswersAsync(int assetId, SuperFormGroup formGroup, SubmitFormAnswersRequest answers)
        => Path($"speedway/vehicles/{assetId}/forms/{formGroup.FormSlug}").PostJsonAsync(answers);
}
