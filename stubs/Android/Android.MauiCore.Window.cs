// Part of the Android host stand-in: the activity's window, touch actions and the Android version, as DevExpress.Maui.Core's keyboard
// controller (007) reads them. No JVM: the window keeps the soft input mode that is set, and the phone runs Android 14.
using System;
using Android.Runtime;
using Android.Views;

namespace Android.Views {
	[Register ("android/view/Window", DoNotGenerateAcw = true)]
	public partial class Window : Java.Lang.Object {
		public SoftInput SoftInputMode { get; private set; }
		public virtual void SetSoftInputMode (SoftInput mode) => SoftInputMode = mode;
	}

	[Flags]
	public enum SoftInput { AdjustUnspecified = 0, AdjustResize = 0x10, AdjustPan = 0x20, AdjustNothing = 0x30 }

	public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3 }

	public sealed partial class MotionEvent {
		public MotionEventActions Action { get; set; }
	}
}

namespace Android.App {
	public partial class Activity {
		public virtual Window Window { get; } = new Window ();
	}
}

namespace Android.OS {
	public enum BuildVersionCodes { O = 26, P = 28, Q = 29, R = 30, S = 31, Tiramisu = 33, UpsideDownCake = 34 }

	[Register ("android/os/Build", DoNotGenerateAcw = true)]
	public partial class Build : Java.Lang.Object {
		[Register ("android/os/Build$VERSION", DoNotGenerateAcw = true)]
		public partial class VERSION : Java.Lang.Object {
			public static BuildVersionCodes SdkInt => BuildVersionCodes.UpsideDownCake;
		}
	}
}
