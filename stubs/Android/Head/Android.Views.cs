// Part of the Android host stand-in, for the app's head: Android.Views (the activity's window, touches, the input
// method). No JVM: the window keeps the flags and soft input mode that the app sets, for the device to show.
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/Window", DoNotGenerateAcw = true)]
	public partial class Window : Java.Lang.Object {
		public WindowManagerFlags Flags { get; private set; }
		public SoftInput SoftInputMode { get; private set; }
		public int StatusBarColor { get; set; }
		public virtual void SetStatusBarColor (Android.Graphics.Color color) => StatusBarColor = color.ToArgb ();
		public virtual void ClearFlags (WindowManagerFlags flags) => Flags &= ~flags;
		public virtual void SetFlags (WindowManagerFlags flags, WindowManagerFlags mask) => Flags = (Flags & ~mask) | (flags & mask);
		public virtual void SetSoftInputMode (SoftInput mode) => SoftInputMode = mode;
	}

	[Flags]
	public enum WindowManagerFlags { LayoutNoLimits = 0x200, DrawsSystemBarBackgrounds = unchecked ((int) 0x80000000) }

	[Flags]
	public enum SoftInput { AdjustUnspecified = 0, AdjustResize = 0x10, AdjustPan = 0x20, AdjustNothing = 0x30 }

	public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3 }

	public sealed partial class MotionEvent {
		public MotionEventActions Action { get; set; }
	}

	public partial class View {
		public virtual IBinder WindowToken => null;
		public virtual void ClearFocus () { }
	}
}

namespace Android.Views.InputMethods {
	[Flags]
	public enum HideSoftInputFlags { None = 0, ImplicitOnly = 1, NotAlways = 2 }

	// No keyboard is drawn here: hiding it has nothing to do.
	[Register ("android/view/inputmethod/InputMethodManager", DoNotGenerateAcw = true)]
	public sealed partial class InputMethodManager : Java.Lang.Object {
		public bool HideSoftInputFromWindow (IBinder windowToken, HideSoftInputFlags flags) => false;
	}
}
