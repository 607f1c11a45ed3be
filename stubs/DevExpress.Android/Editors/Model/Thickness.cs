// Part of the stand-in for DevExpress's Android libraries: a Java class that 002 names; no JVM, so it holds nothing.
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors.Model {
	[Register ("com/devexpress/editors/model/Thickness", DoNotGenerateAcw = true)]
	public partial class Thickness : global::Java.Lang.Object {
		protected Thickness (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
