/*
 * Serves licence lookups for an event, using the API when the connection is good and the cached
 * licence store when it is not. Licence detail also falls back to the cache when the API call
 * throws, so a cached copy hides API failures. Inquiry and protest counts have no cached form and
 * report zero when they cannot be fetched.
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
    public class MimevoLicenceService : IMimevoLicenceService
    {
        private readonly IMimevoApiClient _apiClient;
        private readonly IMimevoCachedLicenceStore _cachedLicenceStore;
        private readonly IConnectivityService _connectivityService;

        public MimevoLicenceService(IMimevoApiClient apiClient, IMimevoCachedLicenceStore cachedLicenceStore, IConnectivityService connectivityService)
        {
            _apiClient = apiClient;
            _cachedLicenceStore = cachedLicenceStore;
            _connectivityService = connectivityService;
        }

        /// <summary>
        /// Offline search only covers licences cached for this event and maps each cached row into
        /// the same LicenceSearchItem shape the API returns.
        /// </summary>
        public async Task<LicenceSearchItem[]> SearchLicenceWithinEventAsync(string searchTerm, int eventId)
        {
            if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
            {
                // Offline, the term is split on commas before searching the cache, so "Smith,John"
                // is searched as two terms. Online, the whole string goes to the API unchanged.
                var searchTerms = searchTerm.Split(',');
                return _cachedLicenceStore.Search(searchTerms, eventId).ToArray().Select(x => new LicenceSearchItem
                {
                    FirstName = x.FirstName,
                    LastName = x.LastName,
                    Id = x.LicenceId,
                    OrganisationFormResponseIds = new[]{x.OrganisationFormResponseId},
                    PhotoUrl = x.Licence.ProfileImageUrl,
                    DateOfBirth = x.Licence.DateOfBirth
                }).ToArray();
            }

            return (await _apiClient.SearchLicenceWithinEventAsync(searchTerm, eventId)).Results;
        }

        /// <summary>
        /// Online, a positive eventId selects the event-scoped API call; zero or negative uses the
        /// plain licence call. If either call throws for any reason, the cached licence is used
        /// instead.
        /// </summary>
        public async Task<LicenceResponse> LicenceAsync(int licenceId, int organisationFormResponseId, int eventId)
        {
            if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
            {
                return GetLocalLicence(licenceId, eventId, organisationFormResponseId);
            }
            
            try
            {
                if (eventId > 0)
                {
                    return await _apiClient.LicenceForEventAsync(licenceId, organisationFormResponseId, eventId);
                }

                return await _apiClient.LicenceAsync(licenceId, organisationFormResponseId);
            }
            catch
            {
                return GetLocalLicence(licenceId, eventId, organisationFormResponseId);
            }
        }

        /// <summary>
        /// The cache key is all three ids, so a licence cached under one event or form response is
        /// not found for another. After an online failure, this message still says the user is
        /// offline.
        /// </summary>
        private LicenceResponse GetLocalLicence(int licenceId, int eventId, int organisationFormResponseId)
        {
            var cachedForm = _cachedLicenceStore
                .Query(x => x.EventId == eventId && x.LicenceId == licenceId && x.OrganisationFormResponseId == organisationFormResponseId)
                .FirstOrDefault();

            if (cachedForm == null)
                throw new Exception("User is offline and a cached licence cannot be located. Please try again.");

            return cachedForm.Licence;
        }

        /// <summary>
        /// A zero result can mean no inquiry, no event, or no connection; callers cannot tell these
        /// apart.
        /// </summary>
        public async Task<int> CurrentInquiryAsync(int licenceId, int eventId)
        {
            if (eventId == 0) return 0;
            if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync()) return 0;
            return (await _apiClient.CurrentInquiryAsync(licenceId, eventId));
        }

        public async Task<int> CurrentProtestAsync(int licenceId, int eventId)
        {
            if (eventId == 0) return 0;
            if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync()) return 0;
            return await _apiClient.CurrentProtestAsync(licenceId, eventId);
        }
    }
}
