// Part of the stand-in for DevExpress's Android libraries: a Java class that 002 names; no JVM, so it holds nothing.
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors.Dropdown.Utils {
	[Register ("com/devexpress/editors/dropdown/utils/Rectangle", DoNotGenerateAcw = true)]
	public partial class Rectangle : global::Java.Lang.Object {
		protected Rectangle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
