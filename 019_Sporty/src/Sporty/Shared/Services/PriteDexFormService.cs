/*
 * Sends and loads generic forms through the PriteDex API client, with fallbacks when the
 * connection is offline or poor. An offline post does not fail: it is stored as a QueuedMethod
 * that records the client method name and its arguments, and nothing is sent. An offline load
 * works only when the route values carry an eventId. It then returns the form response cached for
 * that event and form group, as written by MimevoEventsService.DownloadEvent, and throws when none
 * exists.
 */
using Sporty.Api.PriteDex;
using Sporty.Api.PriteDex.Requests;
using Sporty.Api.PriteDex.Response;
using Sporty.Api.Officials.Response;
using GarmeRen.Abstractions;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Dal.Stores;

namespace Sporty.Shared.Services;

public class PriteDexFormService : IPriteDexFormService
{
	private readonly IPriteDexApiClient _apiClient;
	private readonly IQueuedMethodStore _queuedMethodStore;
	private readonly ICachedFormResponseStore _cachedFormResponseStore;
	private readonly IConnectivityService _connectivityService;

	public PriteDexFormService(
		IPriteDexApiClient apiClient,
		IQueuedMethodStore queuedMethodStore,
		ICachedFormResponseStore cachedFormResponseStore,
		IConnectivityService connectivityService
		)
	{
		_apiClient = apiClient;
		_queuedMethodStore = queuedMethodStore;
		_cachedFormResponseStore = cachedFormResponseStore;
		_connectivityService = connectivityService;
	}

	public async Task PostGenericFormAsync(Dictionary<string, string> routeValues, FormGroup formGroup, SubmitFormAnswersRequest request)
	{
		// This overload always uses the Signature action.
		await PostGenericFormAsync(routeValues, formGroup, request, PostGenericFormAction.Signature);
	}

	public async Task PostGenericFormAsync(Dictionary<string, string> routeValues, FormGroup formGroup, object data, PostGenericFormAction action)
	{
		if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
		{
			// The form group is stored by its Value, and the other arguments are stored as given.
			_queuedMethodStore.Add(QueuedMethod.FromType<IPriteDexApiClient>("SendGenericFormAsync", new object[] { routeValues, formGroup.Value, data, action}));
			return;
		}
		await _apiClient.SendGenericFormAsync(routeValues, formGroup, data, action);
	}

	/// <summary>
	/// Returns null when there is no dictionary or no "eventId" key; otherwise it returns that
	/// key's string converted with ToInt.
	/// </summary>
	private int? GetEventId(Dictionary<string, string>? dictionary)
	{
		if (dictionary == null)
		{
			return null;
		}

		if (dictionary.ContainsKey("eventId"))
		{
			return dictionary["eventId"].ToInt();
		}

		return null;
	}
	
	public async Task<FormResponse?> GetGenericFormAsync(Dictionary<string, string> routeValues, FormGroup formGroup)
	{
		// A null dictionary becomes an empty one, so no eventId is found and an offline call ends
		// at the "Must be online" exception.
		routeValues = routeValues ?? new Dictionary<string, string>();
		var eventId = GetEventId(routeValues);
		var isOffline = await _connectivityService.IsOfflineOrHasPoorConnectionAsync();

		// For example, with eventId "42" offline, the first cached row with EventId 42 and a
		// matching form group is returned. A missing row or a null PriteDexFormResponse throws.
		if (eventId.HasValue && isOffline)
		{
			var formGroupId = (int)formGroup;
			var cached = _cachedFormResponseStore.Query(x => x.EventId == eventId.Value && x.FormGroup == formGroupId).FirstOrDefault();
			if (cached == null || cached.PriteDexFormResponse == null)
			{
				throw new Exception("User is offline and a cached form cannot be located. Please try again.");
			}
			return cached.PriteDexFormResponse;
		}
		
		// Without an eventId there is no cached copy to fall back on, so offline loading always
		// throws.
		if (isOffline)
		{
			throw new Exception("Must be online to load this form");
		}

		return await _apiClient.GetGenericFormAsync(routeValues, formGroup);
	}
}
