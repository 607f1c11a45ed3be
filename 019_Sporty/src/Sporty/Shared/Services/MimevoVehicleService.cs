/*
 * Looks up vehicles, their details and damage through the Mimevo API, falling back to the cached
 * vehicle store when the connection is poor. Event-scoped searches and details also fall back to
 * the cache when the API call throws, so a server error looks like an offline read. Marking a
 * safety audit as not required is queued for replay when offline.
 */
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Abstractions;
using GarmeRen.Extensions;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Dal.Stores;

namespace Sporty.Shared.Services;

public class MimevoVehicleService : IMimevoVehicleService
{
    private readonly IMimevoApiClient _apiClient;
    private readonly IMimevoCachedVehicleStore _cachedVehicleStore;
    private readonly IConnectivityService _connectivityService;
    private readonly IQueuedMethodStore _queuedMethodStore;

    public MimevoVehicleService(IMimevoApiClient apiClient, IMimevoCachedVehicleStore cachedVehicleStore, IConnectivityService connectivityService, IQueuedMethodStore queuedMethodStore)
    {
        _apiClient = apiClient;
        _cachedVehicleStore = cachedVehicleStore;
        _connectivityService = connectivityService;
        _queuedMethodStore = queuedMethodStore;
    }

    public async Task<VehicleSearchResponse?> SearchVehicleNoEventAsync(string searchTerm)
    {
        // Searching without an event has no cached fallback, so offline is an error.
        if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
        {
            throw new Exception("You must be online to search vehicles");
        }
        return await _apiClient.SearchVehicleAsync(searchTerm);
    }

    public async Task<VehicleDamageResponseItem[]> OutstandingDamage(int assetId)
    {
        // Offline there is no cached damage, so an empty array is returned instead of an error.
        if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
        {
            return [];
        }

        var details = await _apiClient.VehicleDamageAsync(assetId);
        return details.ToArray();
    }

    public async Task<VehicleSearchResponse?> SearchVehicleWithinEventAsync(string searchTerm, int eventId)
    {
        if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
        {
            return SearchLocalVehicles(searchTerm, eventId);
        }
        // Any exception from the API, not only connectivity failures, is swallowed and answered
        // from the cache.
        try
        {
            return await _apiClient.SearchVehicleWithinEventAsync(searchTerm, eventId);
        }
        catch
        {
            return SearchLocalVehicles(searchTerm, eventId);
        }
    }

    private VehicleSearchResponse SearchLocalVehicles(string searchTerm, int eventId)
    {
        // The term is used both as text and as a number, so "AB12" matches chassis ids containing
        // "AB12", while "57" also matches vehicle id 57 or logbook number 57; only vehicles cached
        // for this event are considered.
        var searchInt = searchTerm.ToInt();
        var localVehicles = _cachedVehicleStore.Query(x =>
                (x.ChassisId.Contains(searchTerm) || x.VehicleId == searchInt || x.LogbookNumber == searchInt) && x.EventId == eventId)
            .Select(x => x.Vehicle).ToArray();

        var result = new VehicleSearchResponse();
        // Copies the cached vehicle fields one by one into search items so offline results have
        // the same shape as server results.
        result.AddRange(localVehicles.Select(x => new VehicleSearchResponseVehicle()
        {
            Make = x.Make,
            ChassisId = x.ChassisId,
            Model = x.Model,
            Variant = x.Variant,
            Year = x.Year,
            AssetId = x.AssetId,
            BodyType = x.BodyType,
            DrivenWheels = x.DrivenWheels,
            EngineCapacity = x.EngineCapacity,
            EngineType = x.EngineType,
            RegistrationNumber = x.RegistrationNumber,
            SafetySchedule = x.SafetySchedule,
            TechnicalPassport = x.TechnicalPassport,
            VehicleImage = x.VehicleImage,
            ForcedInduction = x.ForcedInduction,
            FiaTechnicalPassport = x.FiaTechnicalPassport,
            SafetyEligibilitySchedule = x.SafetyEligibilitySchedule,
            SafetyStructureNumber = x.SafetyStructureNumber,
            CertificateOfDescriptionNumber = x.CertificateOfDescriptionNumber,
            VehicleRegisteredWithAnOverseasAsn = x.VehicleRegisteredWithAnOverseasAsn,
            LogbookNumber = x.LogbookNumber
        }).ToArray());
        return result;
    }


    public async Task<VehicleResponse> VehicleDetail(int vehicleId, int eventId)
    {
        if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
        {
            return GetLocalVehicleDetail(vehicleId, eventId);
        }
        
        try
        {
            // Event id 0 uses the endpoint without an event; the cache fallback then looks for a
            // record stored under event 0.
            if (eventId == 0)
            {
                return await _apiClient.VehicleDetail(vehicleId);
            }
            return await _apiClient.VehicleDetailForEvent(vehicleId, eventId);
        }
        catch (Exception)
        {
            // A failed call falls back to the cache, which itself throws if no vehicle is stored,
            // so the caller gets the offline message.
            return GetLocalVehicleDetail(vehicleId, eventId);
        }
    }

    private VehicleResponse GetLocalVehicleDetail(int vehicleId, int eventId)
    {
        var localVehicle = _cachedVehicleStore.Query(x => x.VehicleId == vehicleId && x.EventId == eventId)
            .FirstOrDefault();
        if (localVehicle == null)
        {
            throw new Exception("User is offline and a cached vehicle cannot be located. Please try again.");
        }

        return localVehicle.Vehicle;
    }

    public async Task SafetyAuditNotRequired(int vehicleId, int eventId)
    {
        if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
        {
            // The name and argument order must keep matching
            // IMimevoApiClient.SafetyAuditNotRequired for replay.
            _queuedMethodStore.Add(QueuedMethod.FromType<IMimevoApiClient>("SafetyAuditNotRequired", vehicleId, eventId));
            return;
        }
        await _apiClient.SafetyAuditNotRequired(vehicleId, eventId);
    }
}
