/*
 * Exposes MAUI Connectivity state and re-raises its change event as a bool that is true only for
 * Internet access. It also adds a heartbeat check against the API. The connection counts as poor
 * when that request throws, returns a non-success status, or is outrun by a 6-second delay. Each
 * result is cached for one second.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using GarmeRen;
using GarmeRen.Abstractions;
using GarmeRen.Extensions;
using Microsoft.Maui.Networking;

namespace Sporty.Shared.Services {
    public class ConnectivityService : IConnectivityService {
        private bool _isPoorConnection = false;
        private readonly HttpClient _heartBeatClient = null;

        public ConnectivityService() {
            _heartBeatClient = new HttpClient();
            // The 5-second client timeout is shorter than the 6-second delay, so a slow request
            // usually ends in a timeout exception, which the catch marks as poor.
            _heartBeatClient.Timeout = TimeSpan.FromSeconds(5);
            Connectivity.ConnectivityChanged += (s, e) => ConnectivityChanged?.Invoke(this, e.NetworkAccess == NetworkAccess.Internet);
        }

        /// <summary>
        /// MinValue forces a real check on the first call. ClearPoorConnectionCacheDate sets the
        /// same value to force the next one.
        /// </summary>
        private DateTime _isPoorConnectionLastCheckedDate = DateTime.MinValue;

        public bool HasInternetAccess() {
            return Connectivity.NetworkAccess == NetworkAccess.Internet;
        }

        public bool IsWifi => Connectivity.ConnectionProfiles.Contains(ConnectionProfile.WiFi);

        public bool IsConnected => HasInternetAccess();

        public event EventHandler<bool> ConnectivityChanged;

        public void ClearPoorConnectionCacheDate() {
            _isPoorConnectionLastCheckedDate = DateTime.MinValue;
        }

        public async Task<bool> IsOfflineOrHasPoorConnectionAsync() {
            // When offline, it returns true without any HTTP request.
            if (!IsConnected) return true;
            return await HasPoorConnectionAsync();
        }

        public async Task<bool> HasPoorConnectionAsync() {
            // For example, after a check at time T, a call at T+0.7s returns the cached value, and
            // a call at T+1.2s sends a new heartbeat.
            if (_isPoorConnectionLastCheckedDate.AddSeconds(1) > DateTime.Now) {
                return _isPoorConnection;
            }

            try {
                var apiRheartbeatPath = "api/v1/mobile/heartbeat";
                var url = AppSettings.ApiDomainUri.AddPathToDomain(apiRheartbeatPath);
                Task timeout = Task.Delay(TimeSpan.FromSeconds(6));
                var httpTask = _heartBeatClient.GetAsync(url);
                //Returns whichever finishes first.
                await Task.WhenAny(timeout, httpTask);
                if (timeout.IsCompleted) { //Task.delay has completed first, this means the request has taken too long.
                    _isPoorConnection = true;
                }
                else {
                    var httpResult = await httpTask;
                    _isPoorConnection = !httpResult.IsSuccessStatusCode;
                }
            }
            catch (Exception) {
                _isPoorConnection = true;
            }

            // The timestamp is set after failures too, so a poor result is also cached for a
            // second.
            _isPoorConnectionLastCheckedDate = DateTime.Now;
            return _isPoorConnection;
        }
    }
}
