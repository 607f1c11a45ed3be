/*
 * Searches motorsport breach rules. When the device is offline or has a poor connection, it
 * searches the breaches cached by event downloads and maps them with Mapster into the same
 * response shape the API returns. Otherwise it asks the API directly.
 */
using System.Linq;
using System.Threading.Tasks;
using Mapster;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Abstractions;
using Sporty.Shared.Dal.Stores;

namespace Sporty.Shared.Services
{
    public class MimevoBreachService : IMimevoBreachService
    {
        private readonly IMimevoApiClient _apiClient;
        private readonly IMimevoBreachStore _mimevoBreachStore;
        private readonly IConnectivityService _connectivityService;

        public MimevoBreachService(IMimevoApiClient apiClient, IMimevoBreachStore mimevoBreachStore, IConnectivityService connectivityService)
        {
            _apiClient = apiClient;
            _mimevoBreachStore = mimevoBreachStore;
            _connectivityService = connectivityService;
        }

        public async Task<SearchBreachResponse> SearchBreach(string search)
        {
            if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
            {
                // Only breaches stored by an earlier event download can match here, so with
                // nothing downloaded the offline result is an empty array.
                var matchingBreaches = _mimevoBreachStore.Search(search).ToArray();

                return new SearchBreachResponse
                {
                    Breaches = matchingBreaches.Select(x=>x.Adapt<BreachItem>()).ToArray()
                };
            }
            else
            {
                return await _apiClient.SearchBreach(search);
            }
        }
    }
}
