/*
 * Caches and serves the registrant list for a Mimevo meet event, merging in sign-ins recorded on
 * this device. CacheMeetRegistrantsAsync pulls meet details from the API and replaces the stored
 * registrants for that event. GetMeetRegistrantsAsync serves the store and refreshes it when it is
 * empty or when more than five minutes have passed since the shared _lastUpdate. Before returning,
 * GetMeetRegistrantsAsync overlays today's locally cached licence sign-ins onto the registrants.
 */
using Microsoft.Extensions.Logging;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Response;
using Sporty.Application.Dal.Stores;
using GarmeRen.Abstractions;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Services;

namespace Sporty.Application.Services
{
    public class MimevoMeetRegistrantService : IMimevoMeetRegistrantService
    {
        private readonly ILogger<MimevoMeetRegistrantService> _logger;
        private readonly IMeetRegistrantStore _meetRegistrantStore;
        private readonly IMimevoCachedLicenceStore _cachedLicenceStore;
        private readonly IMimevoApiClient _apiClient;
        private readonly IConnectivityService _connectivityService;
        /// <summary>
        /// Time of the last refresh attempt, shared across all events. It starts at
        /// DateTime.MinValue, so the first call with stored data still refreshes.
        /// </summary>
        private DateTime _lastUpdate;

        public MimevoMeetRegistrantService(ILogger<MimevoMeetRegistrantService> logger,
            IMeetRegistrantStore meetRegistrantStore,
            IMimevoCachedLicenceStore cachedLicenceStore,
            IMimevoApiClient apiClient, IMessageHub messageHub, IConnectivityService connectivityService)
        {
            _logger = logger;
            _meetRegistrantStore = meetRegistrantStore;
            _cachedLicenceStore = cachedLicenceStore;
            _apiClient = apiClient;
            _connectivityService = connectivityService;

            // A ClearCache message pushes the timestamp back a year, so the next
            // GetMeetRegistrantsAsync call falls outside the five-minute window and refetches.
            messageHub.Subscribe<object>(this, "ClearCache", obj => { _lastUpdate = DateTime.Now.AddYears(-1); });
        }

        public async Task<MeetRegistrant[]> CacheMeetRegistrantsAsync(int eventId)
        {
            try
            {
                if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
                    return [];

                var response = await _apiClient.MeetDetailsAsync(eventId);
                var meetRegistrants = response.Registrants.Select(x => new MeetRegistrant
                {
                    EventId = eventId,
                    Class = x.Class,
                    FirstName = x.FirstName,
                    LastName = x.LastName,
                    PersonId = x.PersonId,
                    PhotoUrl = x.PhotoUrl,
                    RequestedObservation = x.RequestedObservation,
                    SignedIn = x.SignedIn
                }).ToArray();
                // Old rows for the event are removed before the new set is added, so registrants
                // dropped from the meet don't linger. This runs only after the API call and the
                // mapping have succeeded.
                _meetRegistrantStore.RemoveAllForEvent(eventId);
                _meetRegistrantStore.AddRange(meetRegistrants);
                return meetRegistrants;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error getting meet registrants from API");
                // An error returns an empty array, which callers treat the same as having no data;
                // the store keeps its previous contents.
                return [];
            }
        }

        public async Task<MeetRegistrant[]> GetMeetRegistrantsAsync(int eventId)
        {
            var localItems = _meetRegistrantStore.ListForEvent(eventId);
            try
            {
                if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
                {
                    AddLocalLicenceData(eventId, localItems);
                    return localItems;
                }

                // _lastUpdate is set even when the fetch returned nothing, so a failed refresh
                // isn't retried for five minutes. The exception is an empty store, which retries
                // on every call.
                if (localItems.Length == 0 || DateTime.Now - _lastUpdate > TimeSpan.FromMinutes(5))
                {
                    // If offline is detected or an error occurs inside this call, it returns
                    // empty and leaves the store untouched, so the items are re-read from the store.
                    var fetchedItems = await CacheMeetRegistrantsAsync(eventId);
                    localItems = fetchedItems.Length > 0 ? fetchedItems : _meetRegistrantStore.ListForEvent(eventId);
                    _lastUpdate = DateTime.Now;
                }
            }
            catch (Exception ex)
            {
                // After an error, the items read locally are still returned with the licence data
                // merged in.
                _logger.LogError(ex, "Error getting meet registrants from API");
            }

            AddLocalLicenceData(eventId, localItems);
            return localItems;
        }

        private void AddLocalLicenceData(int eventId, MeetRegistrant[] registrants)
        {
            var localSignIns = _cachedLicenceStore.AllForEvent(eventId);
            if (localSignIns.Length <= 0)
                return;

            // Only sign-ins dated today count; older local sign-ins are ignored.
            var localSignInsToday = localSignIns.Where(x => x.LastSignInDate?.Date == DateTime.Now.Date)
                .ToArray();
            for (var i = 0; i < localSignInsToday.Length; i++)
            {
                var localSignIn = localSignInsToday[i];
                // Only a registrant the API doesn't already show as signed in is changed, and only
                // the first one matching the PersonId; array elements are modified in place.
                // RequestedObservation becomes true only when the observation was also requested
                // today.
                var registrant = registrants.FirstOrDefault(x =>
                    x.PersonId == localSignIn.LicenceId && !x.SignedIn);
                if (registrant != null)
                {
                    registrant.SignedIn = true;
                    registrant.RequestedObservation =
                        localSignIn.LastObservationRequested?.Date == DateTime.Now.Date;
                }
            }
        }
    }
}
