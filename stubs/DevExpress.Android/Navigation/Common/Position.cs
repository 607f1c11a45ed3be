// Part of the stand-in for DevExpress's Android libraries: a Java enum that 004 names; no JVM, so it has no values here.
using System;
using Android.Runtime;

namespace DevExpress.Android.Navigation.Common {
	[Register ("com/devexpress/navigation/common/Position", DoNotGenerateAcw = true)]
	public sealed partial class Position : global::Java.Lang.Enum {
		internal Position (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
