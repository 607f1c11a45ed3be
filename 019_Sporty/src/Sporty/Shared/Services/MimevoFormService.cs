/*
 * Routes form, product, sign-in and issue-clearing calls either to the Mimevo API or, when the
 * connectivity service reports offline or a poor connection, to local stores. Writes made while
 * offline are recorded in the queued method store as a method name on IMimevoApiClient plus its
 * arguments, for later replay. Reads fall back to cached form responses, and sign-in and issue
 * clearing also update the cached licence, so the local copy matches the queued change. Products
 * are kept in an in-memory dictionary for the life of the service instance.
 */
using Microsoft.Extensions.Logging;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Requests;
using Sporty.Api.Officials.Requests;
using Sporty.Api.Officials.Response;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Abstractions;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Dal.Stores;

namespace Sporty.Shared.Services;

public class MimevoFormService : IMimevoFormService
{
    private readonly IMimevoApiClient _apiClient;
    private readonly IQueuedMethodStore _queuedMethodStore;
    private readonly IMimevoCachedLicenceStore _cachedLicenceStore;
    private readonly ICachedFormResponseStore _cachedFormResponseStore;
    private readonly IConnectivityService _connectivityService;
    private readonly ILogger<MimevoFormService> _logger;
    /// <summary>
    /// Keyed by event id; only successful online responses are added, so an empty offline result is
    /// never cached and a later online call still fetches.
    /// </summary>
    private Dictionary<int, ProtestProductsResponse> _productsCache = new Dictionary<int, ProtestProductsResponse>();

    public MimevoFormService(IMimevoApiClient apiClient, IQueuedMethodStore queuedMethodStore, IMimevoCachedLicenceStore cachedLicenceStore, ICachedFormResponseStore cachedFormResponseStore, IConnectivityService connectivityService, ILogger<MimevoFormService> logger)
    {
        _apiClient = apiClient;
        _queuedMethodStore = queuedMethodStore;
        _cachedLicenceStore = cachedLicenceStore;
        _cachedFormResponseStore = cachedFormResponseStore;
        _connectivityService = connectivityService;
        _logger = logger;
    }

    /// <summary>
    /// Sends the answers with PostGenericFormAction.Default through the overload below, so it
    /// queues offline in the same way.
    /// </summary>
    public async Task PostGenericFormAsync(Dictionary<string, string> routeValues, FormGroup formGroup, SubmitFormAnswersRequest request) 
    {
        await PostGenericFormAsync(routeValues, formGroup, request, PostGenericFormAction.Default);
    }
    
    /// <summary>
    /// Either queues the submission or sends it straight away; nothing is cached locally, so a
    /// queued form is not visible to GetGenericFormAsync.
    /// </summary>
    public async Task PostGenericFormAsync(Dictionary<string, string> routeValues, FormGroup formGroup, object data, PostGenericFormAction action)
    {
        if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
        {
            // The method name and argument order are stored for later replay against
            // IMimevoApiClient, so they must keep matching that method's signature. The form
            // group is stored as its value rather than the object.
            _queuedMethodStore.Add(QueuedMethod.FromType<IMimevoApiClient>("SendGenericFormAsync", routeValues, formGroup.Value, data, action));
            return;
        }

        await _apiClient.SendGenericFormAsync(routeValues, formGroup, data, action);
    }

    /// <summary>
    /// Returns null when the dictionary is null or has no "eventId" key; otherwise the value is
    /// converted with the ToInt extension.
    /// </summary>
    private int? GetEventId(Dictionary<string, string> dictionary)
    {
        if (dictionary == null) return null;
        if (dictionary.ContainsKey("eventId"))
        {
            return dictionary["eventId"].ToInt();
        }

        return null;
    }

    public async Task<FormResponse> GetGenericFormAsync(Dictionary<string, string> routeValues, FormGroup formGroup)
    {
        // A null dictionary becomes empty so the lookup and the API call below always get a
        // dictionary.
        routeValues ??= new Dictionary<string, string>();
        var eventId = GetEventId(routeValues);
        var isOfflineOrHasPoorConnection = await _connectivityService.IsOfflineOrHasPoorConnectionAsync();
        _logger.LogInformation($"Is offline: {isOfflineOrHasPoorConnection}");
        // && binds tighter than ||, so the cache is used when an event id is known and the
        // connection is poor, or whenever the form group has no FormGetUrl regardless of
        // connectivity.
        if (eventId != null && isOfflineOrHasPoorConnection || formGroup.FormGetUrl == null)
        {
            var formGroupId = (int)formGroup;
            // With no "eventId" route value, eventId is null and only cached rows whose EventId is
            // null match.
            var cachedForm = _cachedFormResponseStore.Query(x => x.EventId == eventId && x.FormGroup == formGroupId).FirstOrDefault(); 
            if (cachedForm == null || cachedForm.FormResponse == null)
            {
                _logger.LogInformation($"No cached form found for event {eventId} and form group {formGroup}");
                throw new Exception("User is offline and a cached form cannot be located. Please try again.");
            }

            return cachedForm.FormResponse;
        }

        // Reached only when offline with no event id but with a FormGetUrl, where no cached lookup
        // is attempted.
        if (isOfflineOrHasPoorConnection)
        {
            _logger.LogInformation($"User is offline and form group {formGroup} is not cached");
            throw new Exception("Must be online to load this form");
        }

        var stopWatch = System.Diagnostics.Stopwatch.StartNew();
        _logger.LogInformation($"Loading form {formGroup} from server");
        var data = await _apiClient.GetGenericFormAsync(routeValues, formGroup);
        stopWatch.Stop();
        _logger.LogInformation($"Loaded form {formGroup} from server in {stopWatch.ElapsedMilliseconds}ms");
        return data;
    }

    public async Task<ProtestProductsResponse> GetProducts(int eventId)
    {
        if (_productsCache.ContainsKey(eventId))
        {
            return _productsCache[eventId];
        }
        
        // Offline returns a new empty response instead of throwing, so callers see no products.
        if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
        {
            return new ProtestProductsResponse();
        }
        var responses = await _apiClient.ProtestProductsAsync(eventId);
        _productsCache.Add(eventId, responses);
        return responses;
    }

    public async Task SignInAsync(SignInRequest signInRequest)
    {
        var isOfflineOrHasPoorConnection = await _connectivityService.IsOfflineOrHasPoorConnectionAsync();
        // Looked up before the branch because both paths flag it; online it may be null and the
        // sign-in still goes ahead.
        var cachedLicence = GetCachedLicence(signInRequest.LicenceId, signInRequest.EventId);
        // Online, the API call comes first; if it throws, the cached licence is not marked.
        if (isOfflineOrHasPoorConnection == false)
        {
            await _apiClient.SignInAsync(signInRequest);
            FlagCachedLicenceAsSignedIn(cachedLicence, signInRequest.ObservationRequest);
            return;
        }

        // Offline sign-in needs a cached licence for this licence and event, otherwise nothing is
        // queued and the caller gets an exception.
        if (cachedLicence == null)
        {
            throw new Exception("User is offline and a cached licence cannot be located. Please wait until internet is available again.");
        }

        _queuedMethodStore.Add(QueuedMethod.FromType<IMimevoApiClient>("SignInAsync", signInRequest));
        FlagCachedLicenceAsSignedIn(cachedLicence, signInRequest.ObservationRequest);
    }

    /// <summary>
    /// Marks the cached licence signed in and stamps LastSignInDate with local time;
    /// LastObservationRequested is set to now when an observation was asked for and cleared
    /// otherwise, so it only reflects the latest sign-in.
    /// </summary>
    private void FlagCachedLicenceAsSignedIn(MimevoCachedLicence? cachedLicence, bool observationRequested)
    {
        if (cachedLicence == null)
        {
            return;
        }
        
        var licence = cachedLicence.Licence;
        licence.IsSignedIn = true;
        cachedLicence.LastSignInDate = DateTime.Now;
        if (observationRequested)
        {
            cachedLicence.LastObservationRequested = DateTime.Now;
        }
        else
        {
            cachedLicence.LastObservationRequested = null;
        }
        
        cachedLicence.Licence = licence;
        _cachedLicenceStore.Update(cachedLicence);
    }

    private MimevoCachedLicence? GetCachedLicence(int licenceId, int eventId)
    {
        return _cachedLicenceStore.Query(x => x.LicenceId == licenceId && x.EventId == eventId).FirstOrDefault();
    }

    public async Task ClearIssueAsync(ClearIssueRequest clearIssueRequest)
    {
        var isOfflineOrHasPoorConnection = await _connectivityService.IsOfflineOrHasPoorConnectionAsync();
        var cachedLicence = GetCachedLicence(clearIssueRequest.LicenceId, clearIssueRequest.EventId);
        // Online, only the server is told; the cached licence keeps the issue until it is next
        // refreshed.
        if (isOfflineOrHasPoorConnection == false)
        {
            await _apiClient.ClearIssueAsync(clearIssueRequest);
            return;
        }

        if (cachedLicence == null)
        {
            throw new Exception(
                "User is offline and a cached licence cannot be located. Please wait until internet is available again.");
        }

        // The call is queued before the local edit, and the local copy then loses the issue whose
        // Id matches IssueId.
        _queuedMethodStore.Add(QueuedMethod.FromType<IMimevoApiClient>("ClearIssueAsync", clearIssueRequest));
        var licenceResponse = cachedLicence.Licence;
        var issues = licenceResponse.Issues.ToList();
        var issueToRemove = issues.FirstOrDefault(x => x.Id == clearIssueRequest.IssueId);
        // When no issue matches, the list is unchanged but the cached licence is still saved.
        if (issueToRemove != null)
        {
            issues.Remove(issueToRemove);
        }

        licenceResponse.Issues = issues.ToArray();
        cachedLicence.Licence = licenceResponse;
        _cachedLicenceStore.Update(cachedLicence);
    }
}
