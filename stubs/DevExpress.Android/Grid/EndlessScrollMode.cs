// Part of the stand-in for DevExpress's Android libraries: a Java enum that 003 names; no JVM, so it has no values here.
using System;
using Android.Runtime;

namespace DevExpress.Android.Grid {
	[Register ("com/devexpress/dxgrid/EndlessScrollMode", DoNotGenerateAcw = true)]
	public sealed partial class EndlessScrollMode : global::Java.Lang.Enum {
		internal EndlessScrollMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
