// Part of the stand-in for DevExpress's Android libraries: the native view that the editors, grid and navigation controls derive from. No JVM: it measures to nothing.
using System;
using Android.Runtime;

namespace DevExpress.Android.Core {
	[Register ("com/devexpress/core/DXNativeView", DoNotGenerateAcw = true)]
	public abstract partial class DXNativeView : global::Android.Views.ViewGroup {
		protected DXNativeView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		protected DXNativeView (global::Android.Content.Context context) : base (context) { }

		[Register ("onMeasureCore", "(II)Landroid/util/Size;", "GetOnMeasureCore_IIHandler")]
		protected virtual global::Android.Util.Size OnMeasureCore (int widthMeasureSpec, int heightMeasureSpec) => null;

		// The largest size, in pixels, that the view measures to (DevExpress.Maui's handlers set it from the MAUI view).
		public virtual int MaximumWidth { get; set; } = int.MaxValue;
		public virtual int MaximumHeight { get; set; } = int.MaxValue;
	}
}
