// Part of the stand-in for DevExpress's Android libraries: a Java enum that 002 names; no JVM, so it has no values here.
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors.Util {
	[Register ("com/devexpress/editors/utils/LabelPosition", DoNotGenerateAcw = true)]
	public sealed partial class LabelPosition : global::Java.Lang.Enum {
		internal LabelPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
