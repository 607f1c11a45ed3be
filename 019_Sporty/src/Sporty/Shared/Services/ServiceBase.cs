using CommonServiceLocator;
using Sporty.Api.General;
using GarmeRen.Abstractions;

namespace Sporty.Shared.Services;

/// <summary>
/// Base class for services. It takes the connectivity service and the API client from the global
/// service locator when constructed, and reports whether the network can be used.
/// </summary>
public abstract class ServiceBase
{
    protected readonly IConnectivityService _connectivityService;
    protected readonly ApiClient _apiClient;

    public ServiceBase()
    {
        _connectivityService = ServiceLocator.Current.GetInstance<IConnectivityService>();
        _apiClient = ServiceLocator.Current.GetInstance<ApiClient>();
    }

    protected async Task<bool> IsConnectedAsync()
    {
        // A poor connection counts as not connected, the same as being offline.
        return !await _connectivityService.IsOfflineOrHasPoorConnectionAsync();
    }
}
