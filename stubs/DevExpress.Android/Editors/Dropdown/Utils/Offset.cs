// Part of the stand-in for DevExpress's Android libraries: a Java class that 002 names; no JVM, so it holds nothing.
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors.Dropdown.Utils {
	[Register ("com/devexpress/editors/dropdown/utils/Offset", DoNotGenerateAcw = true)]
	public partial class Offset : global::Java.Lang.Object {
		protected Offset (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
