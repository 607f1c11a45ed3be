// Part of the stand-in for DevExpress's Android libraries: a Java enum that 002 names; no JVM: its values are Java's static fields and answer null.
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/DXIconVisibility", DoNotGenerateAcw = true)]
	public sealed partial class DXIconVisibility : global::Java.Lang.Enum {
		internal DXIconVisibility (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static DXIconVisibility Auto => null;
		public static DXIconVisibility Always => null;
		public static DXIconVisibility Never => null;
	}
}
