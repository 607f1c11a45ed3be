// Part of the Android host stand-in, for the app's head: Android.Util's log. There is no logcat here: lines go nowhere.
using Android.Runtime;

namespace Android.Util {
	[Register ("android/util/Log", DoNotGenerateAcw = true)]
	public sealed partial class Log : Java.Lang.Object {
		public static int Debug (string tag, string msg) => 0;
		public static int Info (string tag, string msg) => 0;
		public static int Warn (string tag, string msg) => 0;
		public static int Error (string tag, string msg) => 0;
	}
}
