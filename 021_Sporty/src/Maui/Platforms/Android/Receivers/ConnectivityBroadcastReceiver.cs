/*
 * Listens for Android connectivity-change broadcasts and republishes each one as the static
 * ConnectivityChanged event, carrying MAUI NetworkAccess values. Each broadcast is reduced to two
 * states: Internet when a connected active network exists, and None otherwise.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Microsoft.Maui.Networking;

namespace Sporty.Maui.Platforms.Android.Receivers;

[BroadcastReceiver(Enabled = true, Exported = false)]
[IntentFilter(new[] { ConnectivityManager.ConnectivityAction })]
public class ConnectivityBroadcastReceiver : BroadcastReceiver
{
    // Static, so subscribers receive events from every receiver instance Android creates, and they
    // stay subscribed until they remove their handler.
    public static event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged;

    public override void OnReceive(Context context, Intent intent)
    {
        var manager = (ConnectivityManager)context.GetSystemService(Context.ConnectivityService);

        var activeNetwork = manager.ActiveNetworkInfo;

        // Wi-Fi and mobile are not told apart, because any connected network maps to Internet. No
        // connection profiles are passed.
        var args = activeNetwork != null && activeNetwork.IsConnected
            ? new ConnectivityChangedEventArgs(NetworkAccess.Internet, null)
            : new ConnectivityChangedEventArgs(NetworkAccess.None, null);

        ConnectivityChanged?.Invoke(this, args);
    }
}
