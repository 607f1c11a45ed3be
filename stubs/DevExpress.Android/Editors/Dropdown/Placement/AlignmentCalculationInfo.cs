// Part of the stand-in for DevExpress's Android libraries: a Java class that 002 names; no JVM, so it holds nothing.
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors.Dropdown.Placement {
	[Register ("com/devexpress/editors/dropdown/placement/AlignmentCalculationInfo", DoNotGenerateAcw = true)]
	public partial class AlignmentCalculationInfo : global::Java.Lang.Object {
		protected AlignmentCalculationInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
