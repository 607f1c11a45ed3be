using System;
using System.Threading.Tasks;

namespace GarmeRen.Abstractions;

public interface IConnectivityService
{
    /// <summary>
    /// Current state, read synchronously.
    /// </summary>
    public bool IsConnected { get; }

    public Task<bool> HasPoorConnectionAsync();

    void ClearPoorConnectionCacheDate();
    /// <summary>
    /// Combines offline and poor-connection checks into one call.
    /// </summary>
    Task<bool> IsOfflineOrHasPoorConnectionAsync();

    // Event for subscribing to and raising when connectivity has been changed.
    public event EventHandler<bool> ConnectivityChanged;
}
