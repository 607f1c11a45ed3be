// Part of the Android host stand-in, for the app's head: Firebase's Android bindings (Firebase, Firebase.Messaging,
// Firebase.Crashlytics). Firebase's service is played by the host: it hands the phone its token (SetToken) and
// passes pushes to the app's messaging service; the topics this phone is subscribed to are kept here, and in the phone's
// storage once the host names it (KeepTopicsIn), so that a restarted phone has them again.
using System.Collections.Generic;
using System.IO;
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
		string keptIn;
		public static FirebaseMessaging Instance { get; } = new FirebaseMessaging ();

		public Task GetToken () => token.Task;

		public Task SubscribeToTopic (string topic)
		{
			lock (topics) if (topics.Add (topic)) Keep ();
			return Tasks.ForResult (null);
		}

		public Task UnsubscribeFromTopic (string topic)
		{
			lock (topics) if (topics.Remove (topic)) Keep ();
			return Tasks.ForResult (null);
		}

		// The file in the phone's storage that keeps its topics: those kept there before are this phone's again.
		public void KeepTopicsIn (string file)
		{
			lock (topics) {
				keptIn = file;
				if (File.Exists (file)) topics.UnionWith (File.ReadAllLines (file));
			}
		}

		void Keep ()
		{
			if (keptIn != null) File.WriteAllLines (keptIn, topics);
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
