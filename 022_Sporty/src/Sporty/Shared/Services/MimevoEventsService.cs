/*
 * Lists events and manages the offline copies of an event's data across several local stores.
 * Listing prefers the API when the connection is good and marks which events already have an
 * offline copy. Downloading stores the event, then replaces its cached licences, vehicles,
 * breaches and form templates with fresh API data. ClearOldEventData removes the stored copies of
 * events that ended more than a week ago.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Abstractions;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Dal.Stores;

namespace Sporty.Shared.Services
{
    public class MimevoEventsService : IMimevoEventsService
    {
        private readonly IMimevoApiClient _apiClient;
        private readonly IMimevoEventStore _mimevoEventStore;
        private readonly ICachedFormResponseStore _cachedFormResponseStore;
        private readonly IMimevoCachedLicenceStore _cachedLicenceStore;
        private readonly IMimevoCachedVehicleStore _cachedVehicleStore;
        private readonly IMimevoBreachStore _mimevoBreachStore;
        private readonly IConnectivityService _connectivityService;

        public MimevoEventsService(IMimevoApiClient apiClient, IMimevoEventStore mimevoEventStore, ICachedFormResponseStore cachedFormResponseStore,
            IMimevoCachedLicenceStore cachedLicenceStore, IMimevoCachedVehicleStore cachedVehicleStore, IMimevoBreachStore mimevoBreachStore, IConnectivityService connectivityService)
        {
            _apiClient = apiClient;
            _mimevoEventStore = mimevoEventStore;
            _cachedFormResponseStore = cachedFormResponseStore;
            _cachedLicenceStore = cachedLicenceStore;
            _cachedVehicleStore = cachedVehicleStore;
            _mimevoBreachStore = mimevoBreachStore;
            _connectivityService = connectivityService;
        }

        /// <summary>
        /// Check events list to see if MIMEVO is more up to date
        /// </summary>
        public async Task<MimevoEvent[]> ListEventsAsync()
        {
            // Read before the connectivity check because it serves both as the offline result and
            // as the lookup for the offline flags.
            var events = _mimevoEventStore.All();

            if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
            {
                return events.ToArray();
            }


            // When online, only events returned by the API are listed; an event stored locally but
            // absent from the API response is not included.
            var apiResults = MimevoEvent.CreateFromArray(await _apiClient.EventsAsync());

            // Update any offline event details
            foreach (var apiResult in apiResults)
            {
                // A match by Id copies the local download state onto the API record, so the list
                // shows which events are available offline and when they were last downloaded.
                var offlineEvent = events.FirstOrDefault(x => x.Id == apiResult.Id);
                if (offlineEvent != null)
                {
                    apiResult.HasOffline = true;
                    apiResult.LastDownloaded = offlineEvent.LastDownloaded;
                }
            }

            return apiResults.ToArray();
        }

        public void ClearOldEventData()
        {
            // The cutoff is midnight seven days ago. On the 15th the cutoff is the 8th at 00:00,
            // so an event ending on the 7th is removed and one ending on the 8th is kept.
            var today = DateTime.Now.Date.AddDays(-7);
            var oldEvents = _mimevoEventStore.Query(x => x.EndDate < today).ToList();
            foreach (var mimevoEvent in oldEvents)
            {
                // The vehicle, licence and form records are deleted before the event row, and all
                // are keyed by the event Id.
                _cachedVehicleStore.DeleteAllForEvent(mimevoEvent.Id);
                _cachedLicenceStore.DeleteAllForEvent(mimevoEvent.Id);
                _cachedFormResponseStore.DeleteAllForEvent(mimevoEvent.Id);
                _mimevoEventStore.DeleteEventId(mimevoEvent.Id);
            }
        }

        /// <summary>
        /// This marks the event as available offline
        /// </summary>
        public async Task DownloadEvent(MimevoEvent mimevoEvent)
        {
            //Mark the event as available offline and save it to db
            if (mimevoEvent.Id == 0 || !mimevoEvent.CanOffline)
            {
                // Events with no Id or not flagged CanOffline are skipped silently, without an
                // error.
                return;
            }

            // Only this synchronous flag is checked here, unlike the poor-connection check used
            // when listing.
            if (!_connectivityService.IsConnected)
            {
                throw new Exception("Your device must be online");
            }

            //Clear the db if there is an offline copy of this event - otherwise just add as the event may not exist if it's the first time
            _mimevoEventStore.DeleteEventId(mimevoEvent.Id);

            mimevoEvent.HasOffline = true;
            mimevoEvent.LastDownloaded = DateTime.Now;
            // The event is stored with HasOffline and LastDownloaded before the data request, so
            // these values are already saved while the rest of the download runs.
            _mimevoEventStore.Add(mimevoEvent);

            //Get all event data for downloading offline
            var eventData = await _apiClient.OfflineEventData(mimevoEvent.OfflineToken);

            // Each cache is cleared for this event just before its new rows are added, so repeated
            // downloads replace the data instead of appending to it.
            _cachedLicenceStore.DeleteAllForEvent(mimevoEvent.Id);
            _cachedLicenceStore.AddRange(MimevoCachedLicence.FromOfflineLists(mimevoEvent, eventData.Licences));

            _cachedVehicleStore.DeleteAllForEvent(mimevoEvent.Id);
            _cachedVehicleStore.AddRange(MimevoCachedVehicle.FromOfflineList(mimevoEvent, eventData.Vehicles));

            //Add breaches
            _mimevoBreachStore.DeleteAllForEvent(mimevoEvent.Id);
            // Each API breach is copied into a stored breach tagged with this event's Id, which
            // lets offline breach searches find it.
            _mimevoBreachStore.AddRange(eventData.Breaches.Select(x => new Shared.Dal.PersistenceModels.Mimevo.MimevoBreach {FixedPenalty = x.FixedPenalty, Rule = x.Rule, BriefDescription = x.BriefDescription, EventId = mimevoEvent.Id}).ToArray());

            //Add forms
            _cachedFormResponseStore.DeleteAllForEvent(mimevoEvent.Id);
            // One cached form response is added per form group, six for driver forms and nine for
            // vehicle forms, each built from the matching form contents in the downloaded data.
            _cachedFormResponseStore.Add(CachedFormResponse.FromFormResponse(GarmeRen.Enums.FormGroup.MimevoLicenceInjury, mimevoEvent, eventData.DriverInjuryFormContents));
            _cachedFormResponseStore.Add(CachedFormResponse.FromFormResponse(GarmeRen.Enums.FormGroup.MimevoLicenceInfringement, mimevoEvent, eventData.DriverInfringementFormContents));
            _cachedFormResponseStore.Add(CachedFormResponse.FromFormResponse(GarmeRen.Enums.FormGroup.MimevoLicenceCheck, mimevoEvent, eventData.DriverCheckFormContents));
            _cachedFormResponseStore.Add(CachedFormResponse.FromFormResponse(GarmeRen.Enums.FormGroup.MimevoObservation, mimevoEvent, eventData.DriverObservationFormContents));
            _cachedFormResponseStore.Add(CachedFormResponse.FromFormResponse(GarmeRen.Enums.FormGroup.MimevoProtest, mimevoEvent, eventData.DriverProtestFormContents));
            _cachedFormResponseStore.Add(CachedFormResponse.FromFormResponse(GarmeRen.Enums.FormGroup.MimevoLicenceInquiry, mimevoEvent, eventData.DriverInquiryFormContents));

            _cachedFormResponseStore.Add(CachedFormResponse.FromFormResponse(GarmeRen.Enums.FormGroup.MimevoVehicleSafetyAudit, mimevoEvent, eventData.VehicleSafetyAuditFormContents));
            _cachedFormResponseStore.Add(CachedFormResponse.FromFormResponse(GarmeRen.Enums.FormGroup.MimevoTechnicalInspection, mimevoEvent, eventData.VehicleTechnicalInspectionFormContents));
            _cachedFormResponseStore.Add(CachedFormResponse.FromFormResponse(GarmeRen.Enums.FormGroup.MimevoVehicleIssue, mimevoEvent, eventData.VehicleIssueFormContents));
            _cachedFormResponseStore.Add(CachedFormResponse.FromFormResponse(GarmeRen.Enums.FormGroup.MimevoPostSessionInspection, mimevoEvent, eventData.VehiclePostSessionInspectionFormContents));
            _cachedFormResponseStore.Add(CachedFormResponse.FromFormResponse(GarmeRen.Enums.FormGroup.MimevoAuthorityCard, mimevoEvent, eventData.VehicleAuthorityFormContents));
            _cachedFormResponseStore.Add(CachedFormResponse.FromFormResponse(GarmeRen.Enums.FormGroup.MimevoLicenceSafetyCheck, mimevoEvent, eventData.VehicleSafetyCheckFormContents));
            _cachedFormResponseStore.Add(CachedFormResponse.FromFormResponse(GarmeRen.Enums.FormGroup.MimevoCertificateDescriptionAudit, mimevoEvent, eventData.VehicleCodFormFormContents));
            _cachedFormResponseStore.Add(CachedFormResponse.FromFormResponse(GarmeRen.Enums.FormGroup.MimevoVehicleSafetyStructure, mimevoEvent, eventData.VehicleSafetyStructureFormContents));
            _cachedFormResponseStore.Add(CachedFormResponse.FromFormResponse(GarmeRen.Enums.FormGroup.MimevoVehicleSeal, mimevoEvent, eventData.VehicleSealsFormContents));
        }
    }
}
