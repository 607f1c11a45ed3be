/*
 * Lists events, downloads an event's offline data into local stores, and clears data for old
 * events. ListEventsAsync returns the stored events when offline or on a poor connection.
 * Otherwise it returns the API list without saving it, carrying over LastDownloaded from any
 * stored event with the same Id. DownloadEvent replaces the stored event row, then deletes and
 * re-adds that event's licences, vehicles, breaches and one cached form response per form group,
 * all keyed by event Id. ClearOldEventData deletes vehicles, licences, form responses and the
 * event row for events that ended over a week ago.
 */
using Sporty.Api.Mimevo;
using GarmeRen.Abstractions;
using GarmeRen.Enums;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Dal.Stores;

namespace Sporty.Shared.Services;

public class MimevoEventsService : IMimevoEventsService
{
	private readonly IMimevoApiClient _apiClient;
	private readonly IMimevoEventStore _mimevoEventStore;
	private readonly ICachedFormResponseStore _cachedFormResponseStore;
	private readonly IMimevoCachedLicenceStore _cachedLicenceStore;
	private readonly IMimevoCachedVehicleStore _cachedVehicleStore;
	private readonly IMimevoBreachStore _mimevoBreachStore;
	private readonly IConnectivityService _connectivityService;
	private readonly IMessageHub _messageHub;

	public MimevoEventsService(
		IMimevoApiClient apiClient,
		IMimevoEventStore mimevoEventStore,
		ICachedFormResponseStore cachedFormResponseStore,
		IMimevoCachedLicenceStore cachedLicenceStore,
		IMimevoCachedVehicleStore cachedVehicleStore,
		IMimevoBreachStore mimevoBreachStore,
		IConnectivityService connectivityService,
		IMessageHub messageHub
		)
	{
		_apiClient = apiClient;
		_mimevoEventStore = mimevoEventStore;
		_cachedFormResponseStore = cachedFormResponseStore;
		_cachedLicenceStore = cachedLicenceStore;
		_cachedVehicleStore = cachedVehicleStore;
		_mimevoBreachStore = mimevoBreachStore;
		_connectivityService = connectivityService;
		_messageHub = messageHub;
	}

	public async Task<MimevoEvent[]> ListEventsAsync()
	{
		// Read before the connectivity check so both paths can use it: as the offline result, or
		// as the source of LastDownloaded values.
		var events = _mimevoEventStore.All();
		if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
		{
			return events.ToArray();
		}
        
		var apiResults = MimevoEvent.CreateFromArray(await _apiClient.EventsAsync());
		foreach (var apiResult in apiResults)
		{
			var existing = events.FirstOrDefault(x => x.Id == apiResult.Id);
			if (existing != null)
			{
				// An API event with no stored match keeps whatever LastDownloaded CreateFromArray
				// gave it.
				apiResult.LastDownloaded = existing.LastDownloaded;
			}
		}

		return apiResults.ToArray();
	}

	public void ClearOldEventData()
	{
		// Events that ended before a week ago lose their cached vehicles, licences, forms and the
		// event row.
		var aWeekAgo = DateTime.Now.Date.AddDays(-7);
		// ToList runs the query to completion before any deletes. Run on the 15th, aWeekAgo is
		// midnight on the 8th: an event that ended on the 7th at 23:00 is cleared, and one that
		// ended on the 8th at 09:00 is kept.
		foreach (var mimevoEvent in _mimevoEventStore.Query(x => x.EndDate < aWeekAgo).ToList())
		{
			_cachedVehicleStore.DeleteAllForEvent(mimevoEvent.Id);
			_cachedLicenceStore.DeleteAllForEvent(mimevoEvent.Id);
			_cachedFormResponseStore.DeleteAllForEvent(mimevoEvent.Id);
			_mimevoEventStore.DeleteEventId(mimevoEvent.Id);
		}
	}

	public async Task<bool> DownloadEvent(MimevoEvent mimevoEvent)
	{
		// A zero Id or an event that cannot work offline returns false before any message, check
		// or store change.
		if (mimevoEvent.Id == 0 || !mimevoEvent.CanOffline)
		{
			return false;
		}

		// Sent before the connectivity check, so the ClearCache message goes out even when the
		// method then throws.
		_messageHub.Send<object>(this, "ClearCache");
		// This checks only IsConnected, unlike the poor-connection check used elsewhere, so a
		// download still goes ahead on a weak connection.
		if (!_connectivityService.IsConnected)
		{
			throw new Exception("Your device must be online");
		}

		// The event row is written before the data is fetched. If OfflineEventData throws, the row
		// keeps its new LastDownloaded while the licence, vehicle, breach and form rows from the
		// previous download stay in place.
		_mimevoEventStore.DeleteEventId(mimevoEvent.Id);
		mimevoEvent.LastDownloaded = DateTime.Now;
		_mimevoEventStore.Add(mimevoEvent);
        
		var result = await _apiClient.OfflineEventData(mimevoEvent.OfflineToken);
        
		//Licences
		_cachedLicenceStore.DeleteAllForEvent(mimevoEvent.Id);
		_cachedLicenceStore.AddRange(MimevoCachedLicence.FromOfflineLists(mimevoEvent, result.Licences));
            
		//Vehicles
		_cachedVehicleStore.DeleteAllForEvent(mimevoEvent.Id);
		_cachedVehicleStore.AddRange(MimevoCachedVehicle.FromOfflineList(mimevoEvent, result.Vehicles));
        
		//Breaches
		_mimevoBreachStore.DeleteAllForEvent(mimevoEvent.Id);
		// Each breach is tagged with the event Id, which is what DeleteAllForEvent matches on the
		// next download.
		_mimevoBreachStore.AddRange(result.Breaches.Select(x =>
				new MimevoBreach()
				{
					FixedPenalty = x.FixedPenalty,
					Rule = x.Rule,
					BriefDescription = x.BriefDescription,
					EventId = mimevoEvent.Id
				})
			.ToArray());
        
		//Forms
		_cachedFormResponseStore.DeleteAllForEvent(mimevoEvent.Id);
		// One cached row is written per form group. PriteDexFormService.GetGenericFormAsync reads
		// these back offline by EventId and the form group's int value.
		_cachedFormResponseStore.Add(CachedFormResponse.FromFormResponse(FormGroup.MimevoLicenceInjury, mimevoEvent, result.DriverInjuryFormContents));
		_cachedFormResponseStore.Add(CachedFormResponse.FromFormResponse(FormGroup.MimevoLicenceInfringement, mimevoEvent, result.DriverInfringementFormContents));
		_cachedFormResponseStore.Add(CachedFormResponse.FromFormResponse(FormGroup.MimevoLicenceCheck, mimevoEvent, result.DriverCheckFormContents));
		_cachedFormResponseStore.Add(CachedFormResponse.FromFormResponse(FormGroup.MimevoObservation, mimevoEvent, result.DriverObservationFormContents));
		_cachedFormResponseStore.Add(CachedFormResponse.FromFormResponse(FormGroup.MimevoProtest, mimevoEvent, result.DriverProtestFormContents));
		_cachedFormResponseStore.Add(CachedFormResponse.FromFormResponse(FormGroup.MimevoLicenceInquiry, mimevoEvent, result.DriverInquiryFormContents));
        
		_cachedFormResponseStore.Add(CachedFormResponse.FromFormResponse(FormGroup.MimevoVehicleSafetyAudit, mimevoEvent, result.VehicleSafetyAuditFormContents));
		_cachedFormResponseStore.Add(CachedFormResponse.FromFormResponse(FormGroup.MimevoTechnicalInspection, mimevoEvent, result.VehicleTechnicalInspectionFormContents));
		_cachedFormResponseStore.Add(CachedFormResponse.FromFormResponse(FormGroup.MimevoVehicleIssue, mimevoEvent, result.VehicleIssueFormContents));
		_cachedFormResponseStore.Add(CachedFormResponse.FromFormResponse(FormGroup.MimevoPostSessionInspection, mimevoEvent, result.VehiclePostSessionInspectionFormContents));
		_cachedFormResponseStore.Add(CachedFormResponse.FromFormResponse(FormGroup.MimevoAuthorityCard, mimevoEvent, result.VehicleAuthorityFormContents));
		_cachedFormResponseStore.Add(CachedFormResponse.FromFormResponse(FormGroup.MimevoLicenceSafetyCheck, mimevoEvent, result.VehicleSafetyCheckFormContents));
		_cachedFormResponseStore.Add(CachedFormResponse.FromFormResponse(FormGroup.MimevoCertificateDescriptionAudit, mimevoEvent, result.VehicleCodFormFormContents));
		_cachedFormResponseStore.Add(CachedFormResponse.FromFormResponse(FormGroup.MimevoVehicleSafetyStructure, mimevoEvent, result.VehicleSafetyStructureFormContents));
        _cachedFormResponseStore.Add(CachedFormResponse.FromFormResponse(FormGroup.MimevoVehicleSeal, mimevoEvent, result.VehicleSealsFormContents));
        
		_cachedFormResponseStore.Add(CachedFormResponse.FromFormResponse(FormGroup.MimevoEventRegistration, mimevoEvent, result.DriverRegistrationFormContents));

		return true;
	}
}
