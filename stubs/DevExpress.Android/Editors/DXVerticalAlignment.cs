// Part of the stand-in for DevExpress's Android libraries: a Java enum that 002 names; no JVM, so it has no values here.
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/DXVerticalAlignment", DoNotGenerateAcw = true)]
	public sealed partial class DXVerticalAlignment : global::Java.Lang.Enum {
		internal DXVerticalAlignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
