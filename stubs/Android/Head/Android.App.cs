// Part of the Android host stand-in, for the app's head: Android.App (application, activity, service, notifications,
// pending intents, the manifest attributes). No JVM: what the phone shows (posted notifications, the window's state,
// the orientation) is kept here for the device stand-in, which plays the system through Instrumentation.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Service.Notification;
using Android.Views;

namespace Android {
	public static partial class Manifest {
		public static partial class Permission {
			public const string PostNotifications = "android.permission.POST_NOTIFICATIONS";
		}
	}
}

namespace Android.App {
	public enum Result { Canceled = 0, FirstUser = 1, Ok = -1 }

	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public partial class Application : Context {
		static Context context;
		public Application () { context = this; }
		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { context = this; }
		// The application's context, once Android has made the app's Application.
		public static Context Context => context;
		public virtual void OnCreate () { }
	}

	public partial class Activity {
		public Activity () { }
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public virtual Intent Intent { get; set; }
		public virtual Window Window { get; } = new Window ();
		// No native views: nothing holds the focus.
		public virtual View CurrentFocus => null;
		public virtual ScreenOrientation RequestedOrientation { get; set; } = ScreenOrientation.Unspecified;
		public bool IsFinishing { get; private set; }
		/// <summary>
		/// Always false here, with no views to dispatch to; on Android it passes the touch to the
		/// window and returns whether something consumed it.
		/// </summary>
		public virtual bool DispatchTouchEvent (MotionEvent ev) => false;
		protected internal virtual void OnCreate (Bundle savedInstanceState) { }
		protected internal virtual void OnActivityResult (int requestCode, Result resultCode, Intent data) { }
		protected internal virtual void OnNewIntent (Intent intent) { }
		public virtual void StartActivityForResult (Intent intent, int requestCode) => Instrumentation.Current.ExecStartActivity (this, intent, requestCode);
		/// <summary>
		/// Only marks the activity as finishing; on Android the activity is also closed and its
		/// result goes back to the caller.
		/// </summary>
		public virtual void Finish () => IsFinishing = true;
		// The phone's user allows what the app asks for.
		public virtual void RequestPermissions (string [] permissions, int requestCode) => Grant (permissions);
	}

	[Register ("android/app/Service", DoNotGenerateAcw = true)]
	public abstract partial class Service : Context {
		protected Service () { }
	}

	// Android's instrumentation: the system's calls into the app's components pass here. The phone (the device
	// stand-in) sets Current to its own, which starts what an intent names.
	[Register ("android/app/Instrumentation", DoNotGenerateAcw = true)]
	public partial class Instrumentation : Java.Lang.Object {
		public static Instrumentation Current { get; set; } = new Instrumentation ();
		public virtual void CallApplicationOnCreate (Application app) => app.OnCreate ();
		public virtual void CallActivityOnCreate (Activity activity, Bundle icicle) => activity.OnCreate (icicle);
		public virtual void CallActivityOnResult (Activity activity, int requestCode, Result resultCode, Intent data) => activity.OnActivityResult (requestCode, resultCode, data);
		public virtual void CallActivityOnNewIntent (Activity activity, Intent intent) => activity.OnNewIntent (intent);

		// An activity of the app made for an intent, with what its manifest entry ([Activity]) sets.
		public virtual Activity NewActivity (Type type, Intent intent)
		{
			var activity = (Activity) Activator.CreateInstance (type);
			activity.Intent = intent;
			if (type.GetCustomAttributes (typeof (ActivityAttribute), true).FirstOrDefault () is ActivityAttribute a)
				activity.RequestedOrientation = a.ScreenOrientation;
			return activity;
		}

		// An intent that a component starts: nothing handles it unless the phone does.
		public virtual void ExecStartActivity (Context who, Intent intent, int requestCode) { }
	}

	[Register ("android/app/PendingIntent", DoNotGenerateAcw = true)]
	public sealed partial class PendingIntent : Java.Lang.Object {
		readonly Context context;
		readonly Intent intent;
		PendingIntent (Context context, Intent intent) { this.context = context; this.intent = intent; }
		/// <summary>
		/// The request code and flags are ignored here; on Android they decide whether an existing
		/// pending intent is reused, updated or kept mutable.
		/// </summary>
		public static PendingIntent GetActivity (Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent (context, intent);
		public void Send () => context.StartActivity (intent);
	}

	[Flags]
	public enum PendingIntentFlags { Mutable = 0x2000000, Immutable = 0x4000000, UpdateCurrent = 0x8000000 }

	[Register ("android/app/Notification", DoNotGenerateAcw = true)]
	public partial class Notification : Java.Lang.Object {
		public const string ExtraTitle = "android.title";
		public const string ExtraText = "android.text";
		public Bundle Extras { get; } = new Bundle ();
		public PendingIntent ContentIntent { get; set; }
		public NotificationFlags Flags { get; set; }
		public string ChannelId { get; private set; }

		[Register ("android/app/Notification$Builder", DoNotGenerateAcw = true)]
		public partial class Builder : Java.Lang.Object {
			readonly Notification n = new Notification ();
			public Builder (Context context) { }
			public Builder (Context context, string channelId) { n.ChannelId = channelId; }
			public Builder SetAutoCancel (bool autoCancel) { n.Flags = autoCancel ? n.Flags | NotificationFlags.AutoCancel : n.Flags & ~NotificationFlags.AutoCancel; return this; }
			public Builder SetContentTitle (string title) { n.Extras.PutString (ExtraTitle, title); return this; }
			public Builder SetContentText (string text) { n.Extras.PutString (ExtraText, text); return this; }
			public Builder SetContentIntent (PendingIntent intent) { n.ContentIntent = intent; return this; }
			/// <summary>
			/// This and the next two setters keep nothing here; on Android they set the
			/// notification's sound, lights and small icon.
			/// </summary>
			public Builder SetSound (Android.Net.Uri sound) => this;
			public Builder SetLights (int argb, int onMs, int offMs) => this;
			public Builder SetSmallIcon (int icon) => this;
			public Notification Build () => n;
		}
	}

	[Flags]
	public enum NotificationFlags { AutoCancel = 16 }

	public enum NotificationImportance { None = 0, Min = 1, Low = 2, Default = 3, High = 4 }

	public enum NotificationVisibility { Secret = -1, Private = 0, Public = 1 }

	[Register ("android/app/NotificationChannel", DoNotGenerateAcw = true)]
	public sealed partial class NotificationChannel : Java.Lang.Object {
		public NotificationChannel (string id, string name, NotificationImportance importance) { Id = id; Name = name; Importance = importance; }
		public string Id { get; }
		public string Name { get; }
		public NotificationImportance Importance { get; }
		public string Description { get; set; }
		public NotificationVisibility LockscreenVisibility { get; set; }
		public int LightColor { get; set; }
		/// <summary>
		/// This and the next two keep nothing here; on Android they set the channel's lights,
		/// vibration and vibration pattern.
		/// </summary>
		public void EnableLights (bool lights) { }
		public void EnableVibration (bool vibration) { }
		public void SetVibrationPattern (long [] pattern) { }
	}

	// The phone's notification shade: what is posted shows until it is cancelled (or tapped, with auto-cancel).
	[Register ("android/app/NotificationManager", DoNotGenerateAcw = true)]
	public partial class NotificationManager : Java.Lang.Object {
		readonly SortedDictionary<int, Notification> posted = new SortedDictionary<int, Notification> ();
		readonly Dictionary<string, NotificationChannel> channels = new Dictionary<string, NotificationChannel> ();
		public static NotificationManager FromContext (Context context) => (NotificationManager) context.GetSystemService (Context.NotificationService);
		/// <summary>
		/// Keeps the notification whatever its channel; from Android 8 one whose channel was never
		/// created is not shown.
		/// </summary>
		public virtual void Notify (int id, Notification notification) { lock (posted) posted [id] = notification; }
		public virtual void Cancel (int id) { lock (posted) posted.Remove (id); }
		public virtual void CancelAll () { lock (posted) posted.Clear (); }
		// A channel made again keeps the settings it has.
		public virtual void CreateNotificationChannel (NotificationChannel channel) => channels.TryAdd (channel.Id, channel);
		public virtual StatusBarNotification [] GetActiveNotifications ()
		{
			lock (posted) return posted.Select (p => new StatusBarNotification (p.Key, p.Value)).ToArray ();
		}
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed partial class ActivityAttribute : Attribute {
		public string Label { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public bool Exported { get; set; }
		public LaunchMode LaunchMode { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; } = ScreenOrientation.Unspecified;
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Assembly)]
	public sealed partial class ApplicationAttribute : Attribute {
		public string Label { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed partial class ServiceAttribute : Attribute {
		public bool Enabled { get; set; } = true;
		public bool Exported { get; set; }
	}
}

namespace Android.Service.Notification {
	[Register ("android/service/notification/StatusBarNotification", DoNotGenerateAcw = true)]
	public partial class StatusBarNotification : Java.Lang.Object {
		public StatusBarNotification (int id, Android.App.Notification notification) { Id = id; Notification = notification; }
		public int Id { get; }
		public Android.App.Notification Notification { get; }
	}
}
