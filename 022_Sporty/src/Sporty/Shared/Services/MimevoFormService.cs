/*
 * Reads and submits Mimevo forms while coping with a lost or weak connection. Each public method
 * first asks the connectivity service whether the device is offline or poorly connected, then
 * picks a route. Form submissions go to the API when online and into the queued method store when
 * offline. Form loads go to the API when online, or to the cached form store when offline and the
 * route values carry an event id. Product lists are held in an in-memory dictionary for the life
 * of this service instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Enums;
using Sporty.Api.Mimevo.Requests;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Abstractions;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Dal.Stores;

namespace Sporty.Shared.Services
{
    public class MimevoFormService : IMimevoFormService
    {
        private readonly IMimevoApiClient _apiClient;
        private readonly IQueuedMethodStore _queuedMethodStore;
        private readonly ICachedFormResponseStore _cachedFormResponseStore;
        private readonly IConnectivityService _connectivityService;

        /// <summary>
        /// Keyed by event id. Only successful API results are added, so the empty response returned
        /// while offline is never stored and a later online call still reaches the API.
        /// </summary>
        private Dictionary<int, ProtestProductsResponse> _productsCache = new Dictionary<int, ProtestProductsResponse>();

        public MimevoFormService(IMimevoApiClient apiClient, IQueuedMethodStore queuedMethodStore, ICachedFormResponseStore cachedFormResponseStore, IConnectivityService connectivityService)
        {
            _apiClient = apiClient;
            _queuedMethodStore = queuedMethodStore;
            _cachedFormResponseStore = cachedFormResponseStore;
            _connectivityService = connectivityService;
        }

        /// <summary>
        /// Shortcut that always uses the Submit action, passing the request as the untyped form
        /// data of the full overload.
        /// </summary>
        public async Task PostGenericFormAsync(Dictionary<string, string> routeValues, FormGroup formGroup, SubmitFormAnswersRequest request)
        {
            await PostGenericFormAsync(routeValues, formGroup, request, PostGenericFormAction.Submit);
        }

        public async Task PostGenericFormAsync(Dictionary<string, string> routeValues, FormGroup formGroup, object data, PostGenericFormAction action)
        {
            // When offline the post is stored as a queued method named after the API client
            // method, with the form group's Value rather than the enum, so the queued arguments
            // must match IMimevoApiClient.PostGenericFormAsync.
            if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
            {
                _queuedMethodStore.Add(QueuedMethod.FromType<IMimevoApiClient>("PostGenericFormAsync", routeValues, formGroup.Value, data, action));
                return;
            }

            await _apiClient.SendGenericFormAsync(routeValues, formGroup.Value, data, action);
        }

        /// <summary>
        /// Returns null when there are no route values or no "eventId" key; otherwise the string
        /// value goes through ToInt.
        /// </summary>
        private int? GetEventId(Dictionary<string, string> dictionary)
        {
            if (dictionary == null) return null;
            if (!dictionary.ContainsKey("eventId")) return null;

            return dictionary["eventId"].ToInt();
        }

        /// <summary>
        /// Three outcomes: offline with an event id returns the cached form, offline without one
        /// throws, and online always calls the API. For example, routeValues {"eventId": "42"}
        /// while offline looks up the cached row for event 42 and this form group's Value.
        /// </summary>
        public async Task<FormResponse> GetGenericFormAsync(Dictionary<string, string> routeValues, FormGroup formGroup)
        {
            // A null dictionary is replaced with an empty one so the API call below never gets
            // null route values.
            routeValues = routeValues ?? new Dictionary<string, string>();
            var eventId = GetEventId(routeValues);
            var isOffline = await _connectivityService.IsOfflineOrHasPoorConnectionAsync();

            if (eventId.HasValue && isOffline)
            {
                // Get the cached form
                var formGroupId = formGroup.Value;
                var cachedForm = _cachedFormResponseStore
                    .Query(x => x.EventId == eventId && x.FormGroup == formGroupId)
                    .FirstOrDefault();

                // A matching row with no stored FormResponse is treated the same as no row at all.
                if (cachedForm == null || cachedForm.FormResponse == null)
                    throw new Exception("User is offline and a cached form cannot be located. Please try again.");

                // Return it
                return cachedForm.FormResponse;
            }
            
            if (isOffline)
                throw new Exception("Must be online to load this form");

            return await _apiClient.GetGenericFormAsync(routeValues, formGroup);
        }

        public async Task<ProtestProductsResponse> GetProducts(int eventId)
        {
            // A cache hit skips the connectivity check, so products already fetched are still
            // returned while offline.
            if (_productsCache.ContainsKey(eventId))
            {
                return _productsCache[eventId];
            }

            if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
            {
                return new ProtestProductsResponse();
            }

            var products = await _apiClient.ProtestProductsAsync(eventId);
            _productsCache.Add(eventId, products);

            return products;
        }
    }
}
