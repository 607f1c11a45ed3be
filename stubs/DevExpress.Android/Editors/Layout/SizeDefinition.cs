// Part of the stand-in for DevExpress's Android libraries: a Java class that 002 names; no JVM, so it holds nothing.
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors.Layout {
	[Register ("com/devexpress/editors/layout/SizeDefinition", DoNotGenerateAcw = true)]
	public partial class SizeDefinition : global::Java.Lang.Object {
		protected SizeDefinition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
