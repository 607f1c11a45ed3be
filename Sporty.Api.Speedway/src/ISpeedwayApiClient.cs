/*
 * Declares the Speedway API operations callers use: licences, classes, tracks, sign-in, issues,
 * protests, injuries and infringements, then vehicles, scrutineering, damage, weigh-ins, impounds,
 * engine seals and forms. Calls that only send data return a plain Task, unlike the bool results
 * of the PriteDex client, and reads return the typed shapes of Sporty.Api.Speedway.Response.
 */
using GarmeRen.Enums;
using Sporty.Api.Officials.Response;
using Sporty.Api.Speedway.Requests;
using Sporty.Api.Speedway.Response;

namespace Sporty.Api.Speedway;

public interface ISpeedwayApiClient
{
    void Reset(string apiDomainUri);
    /// <summary>
    /// The client keeps no responses; there is nothing to clear.
    /// </summary>
    void ClearCache();

    Task<MeResponse> MeAsync();
    Task<LicenceResponse> LicenceAsync(int licenceId);
    Task<LicenceSearchResponse> LicenceSearchAsync(string searchTerm);
    Task<ExclusionsResponse> ExclusionsAsync();
    Task<ClassesResponse> AllClassesAsync();
    Task<MyAvailableClassesResponse> MyAvailableClassesAsync(int licenceId);
    Task AddClassAsync(int licenceId, int classId);
    Task<TracksResponse> TracksAsync();
    Task SignInAsync(SignInRequest request);
    Task ClearIssueAsync(ClearIssueRequest request);
    /// <summary>
    /// Overloaded by request type: ClearIssueRequest names a licence, and ClearVehicleIssueRequest
    /// names an asset by AssetId.
    /// </summary>
    Task ClearIssueAsync(ClearVehicleIssueRequest request);
    Task AddCheckResultAsync(AddCheckResultRequest request);
    Task SubmitInjuryAsync(SubmitInjuryRequest request);
    Task SubmitMentorSignOffAsync(SubmitMentorSignOffRequest request);
    Task SubmitInfringementAsync(SubmitInfringementRequest request);
    Task<InfringementRulesResponse> InfringementRulesAsync();
    Task<ProtestProductsResponse> ProtestProductsAsync();
    Task<RaiseProtestResponse> RaiseProtestAsync(int licenceId, RaiseProtestRequest request);
    Task<int> CurrentProtestAsync(int licenceId);
    Task ProtestOutcomeAsync(ProtestOutcomeRequest request);
    Task ProtestRemovePenaltiesAsync(int infringementId);
    Task<LicenceMeetResponse> LicenceMeetAsync(int licenceId, int meetId);
    Task<LicenceMeetsResponse> LicenceMeetsAsync(int licenceId);

    /// <summary>
    /// Vehicle calls address a vehicle by assetId; the search methods find one by race number or
    /// VIN.
    /// </summary>
    Task<VehicleResponse> GetVehicleDetail(int assetId);
    Task<VehicleSearchResponse> VehicleRaceNumberSearchAsync(string raceNumber);
    Task<VehicleSearchVinResponse> VehicleVinSearchAsync(string vin);
    Task<PersonVehiclesResponse> GetVehiclesForPersonAsync(int licenceId);
    Task AddVehicleToPerson(int licenceId, int assetId);
    Task RemoveVehicleFromPerson(int licenceId, int assetId);
    /// <summary>
    /// Takes a licence and a date; each VehicleToRace returned carries the ScrutineeringId that
    /// ChangeScrutineeringStatus takes.
    /// </summary>
    Task<VehicleToRace[]> VehiclesToRaceAsync(int licenceId, DateTime date);
    Task AddToScrutineering(int licenceId, int assetId);
    Task ChangeScrutineeringStatus(int assetId, int scrutineeringId, bool passed);
    /// <summary>
    /// Three overloads share this name: assetId alone reads the damage list, a
    /// CreateVehicleDamageRequest adds a record, and an UpdateVehicleDamageRequest with a damageId
    /// updates that record.
    /// </summary>
    Task<VehicleDamageResponse> VehicleDamageAsync(int assetId);
    Task<VehicleLogBookResponse> VehicleLogBook(int assetId);
    Task UpdateVehicleAsync(int assetId, UpdateVehicleRequest request);
    Task CreateVehicleWeighInAsync(int assetId, CreateVehicleWeighInRequest request);
    Task CreateVehicleImpoundAsync(int assetId, CreateVehicleImpoundRequest request);
    Task VehicleDamageAsync(int assetId, CreateVehicleDamageRequest request);
    Task VehicleDamageAsync(int assetId, UpdateVehicleDamageRequest request, int damageId);
    Task<SearchEngineSealsResponse> SearchEngineSeals(string sealNumber);
    Task UpdateEngineSeal(int engineId, UpdateEngineSealRequest request);

    /// <summary>
    /// GetFormAsync and SubmitFormAnswersAsync take the same asset and SuperFormGroup pair;
    /// DriverCviFormAsync instead fetches one stored form response by its id.
    /// </summary>
    Task<FormResponse> GetFormAsync(int assetId, SuperFormGroup formGroup, bool view);
    Task<FormResponse> DriverCviFormAsync(int assetId, int formResponseId);
    Task SubmitFormAnswersAsync(int assetId, SuperFormGroup formGroup, SubmitFormAnswersRequest answers);
}
