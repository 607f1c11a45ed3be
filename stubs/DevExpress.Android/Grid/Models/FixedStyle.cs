// Part of the stand-in for DevExpress's Android libraries: a Java enum that 003 names; no JVM, so it has no values here.
using System;
using Android.Runtime;

namespace DevExpress.Android.Grid.Models {
	[Register ("com/devexpress/dxgrid/models/FixedStyle", DoNotGenerateAcw = true)]
	public sealed partial class FixedStyle : global::Java.Lang.Enum {
		internal FixedStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
