// Part of the Android host stand-in, for GardaRia.Droid (the older version's Android head): Android.App's download manager, the
// manifest's no-history flag, Android.Content's share intents, Android.OS's storage folders and strict mode, Java.IO's
// file. No JVM: calls that only forward to Java (a download, a policy) do nothing and answer defaults.
using System;
using Android.Runtime;

namespace Android.App {
	public sealed partial class ActivityAttribute {
		public bool NoHistory { get; set; }
	}

	public enum DownloadVisibility { Visible = 0, VisibleNotifyCompleted = 1, Hidden = 2, VisibleNotifyOnlyCompletion = 3 }

	[Register ("android/app/DownloadManager", DoNotGenerateAcw = true)]
	public partial class DownloadManager : Java.Lang.Object {
		public virtual long Enqueue (Request request) => 0;

		[Register ("android/app/DownloadManager$Request", DoNotGenerateAcw = true)]
		public partial class Request : Java.Lang.Object {
			public Request (Android.Net.Uri uri) { }
			public virtual Request SetDestinationInExternalPublicDir (string dirType, string subPath) => this;
			public virtual void AllowScanningByMediaScanner () { }
			public virtual Request SetNotificationVisibility (DownloadVisibility visibility) => this;
		}
	}
}

namespace Android.Content {
	public abstract partial class Context {
		public const string DownloadService = "download";
		// The phone's external storage has no app cache folders here.
		public virtual Java.IO.File [] GetExternalCacheDirs () => Array.Empty<Java.IO.File> ();
	}

	public partial class Intent {
		public const string ActionSend = "android.intent.action.SEND";
		public const string ActionChooser = "android.intent.action.CHOOSER";
		public const string ExtraStream = "android.intent.extra.STREAM";
		public const string ExtraText = "android.intent.extra.TEXT";
		public const string ExtraSubject = "android.intent.extra.SUBJECT";
		public const string ExtraTitle = "android.intent.extra.TITLE";

		public string Type { get; private set; }
		public Intent SetType (string type) { Type = type; return this; }
		public Intent SetFlags (ActivityFlags flags) { Flags = flags; return this; }
		public Intent PutExtra (string name, Android.OS.IParcelable value) => PutExtra (name, value?.ToString ());

		// Copies the other intent's extras into this one's.
		public Intent PutExtras (Intent src)
		{
			if (src?.Extras != null)
				foreach (var key in src.Extras.KeySet ())
					PutExtra (key, src.Extras.GetString (key));
			return this;
		}

		public static Intent CreateChooser (Intent target, string title)
		{
			var chooser = new Intent (ActionChooser).PutExtra (ExtraTitle, title);
			chooser.Target = target;
			return chooser;
		}

		// The intent that a chooser offers to the user's pick of app.
		public Intent Target { get; private set; }
	}
}

namespace Android.Net {
	public partial class Uri : Android.OS.IParcelable { }
}

namespace Android.OS {
	[Register ("android/os/Parcelable", "", "Android.OS.IParcelableInvoker")]
	public partial interface IParcelable : IJavaObject, Java.Interop.IJavaPeerable { }

	[Register ("android/os/Environment", DoNotGenerateAcw = true)]
	public partial class Environment : Java.Lang.Object {
		public static string DirectoryDownloads => "Download";
	}

	[Register ("android/os/StrictMode", DoNotGenerateAcw = true)]
	public sealed partial class StrictMode : Java.Lang.Object {
		public static void SetVmPolicy (VmPolicy policy) { }

		[Register ("android/os/StrictMode$VmPolicy", DoNotGenerateAcw = true)]
		public sealed partial class VmPolicy : Java.Lang.Object {
			[Register ("android/os/StrictMode$VmPolicy$Builder", DoNotGenerateAcw = true)]
			public sealed partial class Builder : Java.Lang.Object {
				public VmPolicy Build () => new VmPolicy ();
			}
		}
	}
}

namespace Android.Runtime {
	// The linker's keep mark: there is no linker here.
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Interface | AttributeTargets.Delegate | AttributeTargets.Enum | AttributeTargets.Assembly)]
	public sealed partial class PreserveAttribute : Attribute {
		public bool AllMembers;
		public bool Conditional;
	}
}

namespace Java.IO {
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public partial class File : Java.Lang.Object {
		public virtual string AbsolutePath => null;
	}
}

namespace Android.Runtime {
	// Android's build renumbers a library's resource ids at start; the ids here keep the values the designer holds.
	public static partial class ResourceIdManager {
		public static void UpdateIdValues () { }
	}
}
