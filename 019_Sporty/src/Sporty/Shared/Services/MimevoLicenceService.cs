/*
 * Serves licence searches, licence details and current inquiry and protest counts from the Mimevo
 * API when online and from cached licences otherwise. Licences fetched online are stored in the
 * cached licence store keyed by event, licence and organisation form response, which is what
 * offline lookups query. Every licence returned, cached or fetched, passes through
 * LicenceWorkArounds, which drops the "last season" issue.
 */
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Abstractions;
using GarmeRen.Mimevo;
using GarmeRen.Extensions;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Dal.Stores;

namespace Sporty.Shared.Services;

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

    public async Task<LicenceSearchItem[]> SearchLicenceWithinEventAsync(string searchTerm, int eventId)
    {
        // Offline search splits the term on commas and hands the pieces to the store, e.g.
        // "Smith,Jo" becomes ["Smith", "Jo"]; how they are matched is up to the store.
        if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
        {
            // try search cached licences 
            var cachedLicences =
                _cachedLicenceStore.Search(searchTerm.Split(',', StringSplitOptions.None), eventId).ToArray();
            // Each cached record becomes a search item carrying only its own single organisation
            // form response id.
            return cachedLicences.Select(x => new LicenceSearchItem()
            {
                FirstName = x.FirstName,
                LastName = x.LastName,
                Id = x.LicenceId,
                OrganisationFormResponseIds = [x.OrganisationFormResponseId],
                PhotoUrl = x.Licence.ProfileImageUrl,
                DateOfBirth = x.Licence.DateOfBirth
            }).ToArray();
        }

        // A fully numeric term such as "1234" is sent to the id overload; anything else, e.g.
        // "Smith", goes to the text overload.
        if (int.TryParse(searchTerm, out var searchId))
        {
            var response = await _apiClient.SearchLicenceWithinEventAsync(searchId, eventId);
            // Null Results from the server become an empty array, so callers never receive null.
            return response.Results ?? Array.Empty<LicenceSearchItem>();
        }

        var result = await _apiClient.SearchLicenceWithinEventAsync(searchTerm, eventId);
        return result.Results ?? Array.Empty<LicenceSearchItem>();
    }

    public async Task<LicenceResponse> LicenceAsync(int licenceId, int organisationFormResponseId, int eventId, MimevoRole accessingAs)
    {
        // Offline reads need an exact match on licence, event and organisation form response,
        // otherwise GetLocalLicence throws.
        if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
        {
            var cachedLicence = GetLocalLicence(licenceId, eventId, organisationFormResponseId);
            return LicenceWorkArounds(cachedLicence);
        }

        // Only positive ids use the event endpoint; zero or negative ids fetch without an event
        // and are cached under event id 0.
        if (eventId > 0)
        {
            var licenceResponse = await _apiClient.LicenceForEventAsync(licenceId, organisationFormResponseId, eventId);
            CacheDriverLicence(licenceResponse, eventId, organisationFormResponseId, accessingAs, true);
            return LicenceWorkArounds(licenceResponse);
        }

        var licenceNoEventResponse = await _apiClient.LicenceAsync(licenceId, organisationFormResponseId);
        // update is false here, so an existing event-0 record keeps the licence first stored and
        // later fetches only add records when none exists.
        CacheDriverLicence(licenceNoEventResponse, 0, organisationFormResponseId, accessingAs, false);
        return LicenceWorkArounds(licenceNoEventResponse);
    }

    /// <summary>
    /// Adds a cache record when none matches; an existing record is overwritten only when update is
    /// true, and then LastSignInDate is refreshed to now only if the server says the licence is
    /// signed in.
    /// </summary>
    private void CacheDriverLicence(LicenceResponse licence, int eventId, int organisationFormResponseId,
        MimevoRole accessingAs, bool update)
    {
        if (licence == null)
        {
            return;
        }
        
        var cachedLicence = _cachedLicenceStore.Query(x =>
            x.EventId == eventId && x.LicenceId == licence.Id &&
            x.OrganisationFormResponseId == organisationFormResponseId).FirstOrDefault();
        if (cachedLicence == null)
        {
            _cachedLicenceStore.Add(
                MimevoCachedLicence.Create(eventId, licence, organisationFormResponseId));
            return;
        }

        if (update)
        {
            cachedLicence.Licence = licence;
            if (licence.IsSignedIn)
            {
                cachedLicence.LastSignInDate = DateTime.Now;
            }
            
            _cachedLicenceStore.Update(cachedLicence);
        }
    }

    /// <summary>
    /// Removes the "licence is from last season" issue from the list of issues
    /// </summary>
    private LicenceResponse LicenceWorkArounds(LicenceResponse response)
    {
        // A null response or null Issues is returned as is.
        if (response == null)
        {
            return response;
        }
        
        if (response.Issues == null)
        {
            return response;
        }

        // The match is an exact, case-sensitive comparison on Title.
        response.Issues = response.Issues.Where(x => x.Title != "Licence is from last season").ToArray();
        return response;
    }

    private LicenceResponse GetLocalLicence(int licenceId, int eventId,
        int organisationFormResponseId)
    {
        var cachedLicence = _cachedLicenceStore.Query(x =>
                x.EventId == eventId && x.LicenceId == licenceId &&
                x.OrganisationFormResponseId == organisationFormResponseId)
            .FirstOrDefault();
        if (cachedLicence == null)
        {
            throw new Exception(
                "User is offline and a cached licence cannot be located. Please try again.");
        }

        return cachedLicence.Licence;
    }

    /// <summary>
    /// Returns 0 without calling the server when there is no event or the connection is poor, so 0
    /// also stands for "unknown" here.
    /// </summary>
    public async Task<int> CurrentInquiryAsync(int licenceId, int eventId)
    {
        if (eventId == 0)
        {
            return 0;
        }
        
        if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
        {
            return 0;
        }
        
        return await _apiClient.CurrentInquiryAsync(licenceId, eventId);
    }
    
    /// <summary>
    /// Same guards as CurrentInquiryAsync: no event or a poor connection gives 0.
    /// </summary>
    public async Task<int> CurrentProtestAsync(int licenceId, int eventId)
    {
        if (eventId == 0)
        {
            return 0;
        }
        
        if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
        {
            return 0;
        }
        
        return await _apiClient.CurrentProtestAsync(licenceId, eventId);
    }
}
