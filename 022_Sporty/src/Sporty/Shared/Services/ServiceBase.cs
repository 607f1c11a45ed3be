/*
 * Base class for services that call the API. The connectivity service and API client are resolved
 * from the global service locator when the object is built, so the locator must be configured
 * before any derived service is created. A poor connection counts as not connected.
 */
using System;
using System.Threading.Tasks;
using Autofac;
using CommonServiceLocator;
using Sporty.Api.General;
using GarmeRen.Abstractions;

namespace Sporty.Shared.Services
{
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
            return !await _connectivityService.IsOfflineOrHasPoorConnectionAsync();
        }
    }
}
