/*
 * Searches breach rules in three sources, in order: the in-memory LocalOptions, the breach rows
 * stored for downloaded events when the connection is offline or poor, and then the API.
 * LocalOptions only answers when at least one of its rules matches; otherwise the search falls
 * through to the next source. Stored rows are mapped to BreachItem with Mapster.
 */
using Mapster;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Abstractions;
using GarmeRen.Extensions;
using Sporty.Shared.Dal.Stores;

namespace Sporty.Shared.Services;

public class MimevoBreachService : IMimevoBreachService
{
	private readonly IMimevoApiClient _apiClient;
	private readonly IMimevoBreachStore _mimevoBreachStore;
	private readonly IConnectivityService _connectivityService;

	/// <summary>
	/// Empty by default, so the first branch of SearchBreach is skipped until a caller assigns
	/// options.
	/// </summary>
	public BreachItem[] LocalOptions { get; set; } = Array.Empty<BreachItem>();

	public MimevoBreachService(
		IMimevoApiClient apiClient,
		IMimevoBreachStore mimevoBreachStore,
		IConnectivityService connectivityService
		)
	{
		_apiClient = apiClient;
		_mimevoBreachStore = mimevoBreachStore;
		_connectivityService = connectivityService;
	}

	public async Task<SearchBreachResponse> SearchBreach(string search)
	{
		if (LocalOptions.Length > 0)
		{
			var breaches = LocalOptions.Where(x => x.Rule.ContainsAny(search)).ToArray();
			if (breaches.Any())
			{
				return new SearchBreachResponse()
				{
					Breaches = breaches
				};
			}
		}

		if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
		{
			var result = _mimevoBreachStore.Search(search).ToArray();
			return new SearchBreachResponse()
			{
				Breaches = result.Select(x => x.Adapt<BreachItem>()).ToArray()
			};
		}

		return await _apiClient.SearchBreach(search);
	}
}
