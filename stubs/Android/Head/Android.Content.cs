// Part of the Android host stand-in, for the app's head: Android.Content (context, intents, broadcast receivers) and
// Android.Content.PM / .Res. No JVM: a context reaches the phone's one instance of each system service, kept here.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Views.InputMethods;

namespace Android.Content {
	public abstract partial class Context {
		public const string InputMethodService = "input_method";
		public const string NotificationService = "notification";
		public const string ConnectivityService = "connectivity";

		static readonly Dictionary<string, Java.Lang.Object> services = new Dictionary<string, Java.Lang.Object> {
			[NotificationService] = new NotificationManager (),
			[InputMethodService] = new InputMethodManager (),
			[ConnectivityService] = new ConnectivityManager (),
		};
		static readonly HashSet<string> granted = new HashSet<string> ();
		static readonly Resources resources = new Resources ();
		static readonly PackageManager packageManager = new PackageManager ();

		public virtual Java.Lang.Object GetSystemService (string name) => services.TryGetValue (name, out var service) ? service : null;
		public virtual string PackageName => "com.sporty.app";
		public virtual Resources Resources => resources;
		public virtual PackageManager PackageManager => packageManager;
		public virtual Context ApplicationContext => Application.Context;
		public virtual void StartActivity (Intent intent) => Instrumentation.Current.ExecStartActivity (this, intent, -1);
		public virtual Permission CheckSelfPermission (string permission)
		{
			lock (granted) return granted.Contains (permission) ? Permission.Granted : Permission.Denied;
		}
		protected static void Grant (string [] permissions)
		{
			lock (granted) granted.UnionWith (permissions);
		}
	}

	[Register ("android/content/ComponentName", DoNotGenerateAcw = true)]
	public sealed partial class ComponentName : Java.Lang.Object {
		public ComponentName (string pkg, string cls) { PackageName = pkg; ClassName = cls; }
		public string PackageName { get; }
		// Here the managed type's assembly-qualified name, so that the system can make the component.
		public string ClassName { get; }
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public partial class Intent : Java.Lang.Object {
		public const string ActionView = "android.intent.action.VIEW";
		Bundle extras;
		public Intent () { }
		public Intent (string action) { Action = action; }
		public Intent (string action, Android.Net.Uri uri) { Action = action; Data = uri; }
		public Intent (Context packageContext, Type type) { Component = new ComponentName (packageContext?.PackageName, type.AssemblyQualifiedName); }
		public string Action { get; set; }
		public Android.Net.Uri Data { get; set; }
		public ComponentName Component { get; set; }
		public ActivityFlags Flags { get; set; }
		public Bundle Extras => extras;
		public Intent AddFlags (ActivityFlags flags) { Flags |= flags; return this; }
		public Intent PutExtra (string name, string value) { (extras ??= new Bundle ()).PutString (name, value); return this; }
		// The phone has no other apps: only an intent for a component of this app resolves.
		public virtual ComponentName ResolveActivity (PackageManager pm) => Component;
	}

	[Flags]
	public enum ActivityFlags { NewDocument = 0x80000, ClearTop = 0x4000000, NewTask = 0x10000000, SingleTop = 0x20000000 }

	[Register ("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
	public abstract partial class BroadcastReceiver : Java.Lang.Object {
		public abstract void OnReceive (Context context, Intent intent);
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed partial class BroadcastReceiverAttribute : Attribute {
		public bool Enabled { get; set; } = true;
		public bool Exported { get; set; }
	}

	// The manifest's intent filter: which broadcasts (or, for a service, which events) reach the component.
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed partial class IntentFilterAttribute : Attribute {
		public IntentFilterAttribute (string [] actions) { Actions = actions; }
		public string [] Actions { get; }
	}
}

namespace Android.Content.PM {
	public enum Permission { Denied = -1, Granted = 0 }

	public enum LaunchMode { Multiple = 0, SingleTop = 1, SingleTask = 2, SingleInstance = 3 }

	[Flags]
	public enum ConfigChanges { Orientation = 0x80, ScreenLayout = 0x100, UiMode = 0x200, ScreenSize = 0x400, SmallestScreenSize = 0x800, Density = 0x1000 }

	[Register ("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
	public partial class PackageManager : Java.Lang.Object { }
}

namespace Android.Content.Res {
	public partial class ColorStateList {
		public virtual int DefaultColor => 0;
	}

	// The app's resources: none is looked up by name here, so an identifier is 0 (no such resource).
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public partial class Resources : Java.Lang.Object {
		public virtual int GetIdentifier (string name, string defType, string defPackage) => 0;
	}
}
