// Part of the Android host stand-in, for the app's head: Android.Net (URIs, the phone's connectivity) and Android.Media.
// The phone's network is set by the host (the device's offline/online) and read by the app's connectivity receiver.
using Android.Runtime;

namespace Android.Net {
	public partial class Uri {
		protected Uri () { }
		public static Uri Parse (string uriString) => new StringUri (uriString);
		public abstract string EncodedFragment { get; }

		sealed class StringUri : Uri {
			readonly string text;
			public StringUri (string text) { this.text = text; }
			public override string EncodedFragment => text.IndexOf ('#') is var i and >= 0 ? text.Substring (i + 1) : null;
			public override string ToString () => text;
		}
	}

	[Register ("android/net/ConnectivityManager", DoNotGenerateAcw = true)]
	public partial class ConnectivityManager : Java.Lang.Object {
		public const string ConnectivityAction = "android.net.conn.CONNECTIVITY_CHANGE";
		// The network in use, null when the phone has none: the host sets it.
		public virtual NetworkInfo ActiveNetworkInfo { get; set; } = new NetworkInfo (true);
	}

	[Register ("android/net/NetworkInfo", DoNotGenerateAcw = true)]
	public partial class NetworkInfo : Java.Lang.Object {
		public NetworkInfo (bool connected) { IsConnected = connected; }
		public virtual bool IsConnected { get; }
	}
}

namespace Android.Media {
	public enum RingtoneType { Ringtone = 1, Notification = 2, Alarm = 4 }

	[Register ("android/media/RingtoneManager", DoNotGenerateAcw = true)]
	public partial class RingtoneManager : Java.Lang.Object {
		public static Android.Net.Uri GetDefaultUri (RingtoneType type) => Android.Net.Uri.Parse ("content://settings/system/notification_sound");
	}
}
