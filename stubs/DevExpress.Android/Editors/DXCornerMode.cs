// Part of the stand-in for DevExpress's Android libraries: a Java enum that 002 names; no JVM, so it has no values here.
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/DXCornerMode", DoNotGenerateAcw = true)]
	public sealed partial class DXCornerMode : global::Java.Lang.Enum {
		internal DXCornerMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
