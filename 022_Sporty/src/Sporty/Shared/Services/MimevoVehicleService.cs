/*
 * Handles vehicle searches, vehicle detail, damage history and the safety-audit flag, choosing
 * between the Mimevo API and local stores based on connection quality. Event-scoped search and
 * detail fall back to the cached vehicle store, both when offline and when the API call throws.
 * Searches without an event and damage lookups have no cache behind them. Offline, the first
 * throws and the second returns an empty array. The safety-audit call is queued in the queued
 * method store when offline rather than sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Enums;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Abstractions;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Dal.Stores;

namespace Sporty.Shared.Services
{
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

        /// <summary>
        /// No cache backs a search without an event, so offline this always throws rather than
        /// returning partial results.
        /// </summary>
        public async Task<VehicleSearchResponse> SearchVehicleNoEventAsync(string searchTerm)
        {
            if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
            {
                throw new Exception("You must be online to search vehicles");
            }

            return await _apiClient.SearchVehicleAsync(searchTerm);
        }
        
        /// <summary>
        /// Offline, an empty array is returned, which looks the same to callers as a vehicle with
        /// no outstanding damage.
        /// </summary>
        public async Task<VehicleDamageResponseItem[]> OutstandingDamage(int assetId)
        {
            if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
            {
                return Array.Empty<VehicleDamageResponseItem>();
            }

            return (await _apiClient.VehicleDamageAsync(assetId)).ToArray();
        }

        /// <summary>
        /// Any exception from the API, not only connectivity loss, sends the search to the local
        /// cache for this event.
        /// </summary>
        public async Task<VehicleSearchResponse> SearchVehicleWithinEventAsync(string searchTerm, int eventId)
        {
            if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
            {
                return SearchLocalVehicles(searchTerm, eventId);
            }
            
            try
            {
                return await _apiClient.SearchVehicleWithinEventAsync(searchTerm, eventId);
            }
            catch
            {
                return SearchLocalVehicles(searchTerm, eventId);
            }
        }

        /// <summary>
        /// Only the chassis id is matched, as a substring of the search term, within one event.
        /// Registration or make searches that work online find nothing here. No match gives an
        /// empty response, not an exception.
        /// </summary>
        private VehicleSearchResponse SearchLocalVehicles(string searchTerm, int eventId)
        {
            var vehicles = _cachedVehicleStore
                .Query(x => x.ChassisId.Contains(searchTerm) && x.EventId == eventId)
                .Select(x =>
                {
                    return x.Vehicle;
                }).ToArray();

            var response = new VehicleSearchResponse();
            // Copies each cached vehicle field by field into the search result type. A new field
            // on VehicleSearchResponseVehicle stays empty offline unless it is also added here.
            response.AddRange(vehicles.Select(x => new VehicleSearchResponseVehicle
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
                VehicleRegisteredWithAnOverseasAsn = x.VehicleRegisteredWithAnOverseasAsn
            }).ToArray());

            return response;
        }

        /// <summary>
        /// Exactly zero means no event and uses the plain detail call. Any other value, including a
        /// negative one, uses the event-scoped call. Note that the licence service tests eventId
        /// &gt; 0 instead.
        /// </summary>
        public async Task<VehicleResponse> VehicleDetail(int vehicleId, int eventId)
        {
            if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
            {
                return GetLocalVehicleDetail(vehicleId, eventId);
            }
            
            try
            {
                if (eventId == 0)
                {
                    return await _apiClient.VehicleDetail(vehicleId);
                }

                return await _apiClient.VehicleDetailForEvent(vehicleId, eventId);
            }
            catch (Exception)
            {
                return GetLocalVehicleDetail(vehicleId, eventId);
            }
        }

        /// <summary>
        /// The lookup is keyed on vehicle id and event id together, so a detail request with
        /// eventId 0 only finds vehicles cached under event 0.
        /// </summary>
        private VehicleResponse GetLocalVehicleDetail(int vehicleId, int eventId)
        {
            var cachedForm = _cachedVehicleStore
                .Query(x => x.VehicleId == vehicleId && x.EventId == eventId)
                .FirstOrDefault();

            if (cachedForm == null)
                throw new Exception("User is offline and a cached vehicle cannot be located. Please try again.");

            return cachedForm.Vehicle;
        }

        public async Task SafetyAuditNotRequired(int vehicleId, int eventId)
        {
            if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
            {
                // The queued call is recorded by method name against IMimevoApiClient, so the
                // name and argument order must stay in step with that interface.
                _queuedMethodStore.Add(QueuedMethod.FromType<IMimevoApiClient>("SafetyAuditNotRequired", vehicleId, eventId));
                return;
            }

            await _apiClient.SafetyAuditNotRequired(vehicleId, eventId);
        }
    }
}
