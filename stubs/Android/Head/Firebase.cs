// Part of the Android host stand-in, for the app's head: Firebase's Android bindings (Firebase, Firebase.Messaging,
// Firebase.Crashlytics). Firebase's service is played by the host: it hands the phone its token (SetToken) and
// passes pushes to the app's messaging service; the topics this phone is subscribed to are kept here.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Gms.Tasks;
using Android.Runtime;

namespace Firebase {
	[Register ("com/google/firebase/FirebaseApp", DoNotGenerateAcw = true)]
	public partial class FirebaseApp : Java.Lang.Object {
		static FirebaseApp instance;
		public static FirebaseApp InitializeApp (Context context) => instance ??= new FirebaseApp ();
	}
}

namespace Firebase.Messaging {
	[Register ("com/google/firebase/messaging/FirebaseMessaging", DoNotGenerateAcw = true)]
	public partial class FirebaseMessaging : Java.Lang.Object {
		readonly TaskCompletionSource token = new TaskCompletionSource ();
		readonly SortedSet<string> topics = new SortedSet<string> ();
		public static FirebaseMessaging Instance { get; } = new FirebaseMessaging ();

		public Task GetToken () => token.Task;

		public Task SubscribeToTopic (string topic)
		{
			lock (topics) topics.Add (topic);
			return Tasks.ForResult (null);
		}

		public Task UnsubscribeFromTopic (string topic)
		{
			lock (topics) topics.Remove (topic);
			return Tasks.ForResult (null);
		}

		// The topics this phone is subscribed to, as Firebase's service keeps them.
		public IReadOnlyCollection<string> Topics { get { lock (topics) return topics.ToList (); } }

		// Firebase gives the phone its registration token: GetToken's task succeeds with it.
		public void SetToken (string registrationToken) => token.TrySetResult (new Java.Lang.String (registrationToken));
	}

	[Register ("com/google/firebase/messaging/FirebaseMessagingService", DoNotGenerateAcw = true)]
	public partial class FirebaseMessagingService : Android.App.Service {
		public virtual void OnNewToken (string token) { }
		public virtual void OnMessageReceived (RemoteMessage message) { }
	}

	[Register ("com/google/firebase/messaging/RemoteMessage", DoNotGenerateAcw = true)]
	public sealed partial class RemoteMessage : Java.Lang.Object {
		public RemoteMessage (string from, IDictionary<string, string> data) { From = from; Data = data; }
		public string From { get; }
		public IDictionary<string, string> Data { get; }
	}
}

namespace Firebase.Crashlytics {
	// No crash reports leave the phone here.
	[Register ("com/google/firebase/crashlytics/FirebaseCrashlytics", DoNotGenerateAcw = true)]
	public partial class FirebaseCrashlytics : Java.Lang.Object {
		public static FirebaseCrashlytics Instance { get; } = new FirebaseCrashlytics ();
		public void SetCrashlyticsCollectionEnabled (Java.Lang.Boolean enabled) { }
		public void SendUnsentReports () { }
	}
}
