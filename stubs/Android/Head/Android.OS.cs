// Part of the Android host stand-in, for the app's head: Android.OS (the phone's Android version, bundles, binders).
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS {
	public sealed partial class Bundle {
		/// <summary>
		/// Holds only strings; an Android bundle holds values of many types.
		/// </summary>
		readonly Dictionary<string, string> strings = new Dictionary<string, string> ();
		public Bundle () { }
		public string GetString (string key) => key != null && strings.TryGetValue (key, out var value) ? value : null;
		public void PutString (string key, string value) => strings [key] = value;
		public ICollection<string> KeySet () => strings.Keys;
	}

	public enum BuildVersionCodes { JellyBean = 16, O = 26, P = 28, Q = 29, R = 30, S = 31, Tiramisu = 33, UpsideDownCake = 34 }

	[Register ("android/os/Build", DoNotGenerateAcw = true)]
	public partial class Build : Java.Lang.Object {
		[Register ("android/os/Build$VERSION", DoNotGenerateAcw = true)]
		public partial class VERSION : Java.Lang.Object {
			// The phone runs Android 14.
			public static BuildVersionCodes SdkInt => BuildVersionCodes.UpsideDownCake;
		}
	}

	[Register ("android/os/IBinder", "", "Android.OS.IBinderInvoker")]
	public partial interface IBinder : IJavaObject, Java.Interop.IJavaPeerable { }
}
