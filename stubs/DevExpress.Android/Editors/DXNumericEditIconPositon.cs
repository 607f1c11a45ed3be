// Part of the stand-in for DevExpress's Android libraries: the numeric editor's up/down icon placement, a Java enum that 009's
// ToAndroidExtensions names. No JVM: its values are Java's static fields and answer null.
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/DXNumericEditIconPositon", DoNotGenerateAcw = true)]
	public sealed partial class DXNumericEditIconPositon : global::Java.Lang.Enum {
		internal DXNumericEditIconPositon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static DXNumericEditIconPositon DownStartUpStart => null;
		public static DXNumericEditIconPositon DownEndUpEnd => null;
		public static DXNumericEditIconPositon DownStartUpEnd => null;
	}
}
