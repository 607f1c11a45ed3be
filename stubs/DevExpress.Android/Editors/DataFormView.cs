// Part of the stand-in for DevExpress's Android libraries: the data form view that 002 names (a ViewGroup); no JVM, so it holds nothing.
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/DataFormView", DoNotGenerateAcw = true)]
	public abstract partial class DataFormView : global::Android.Views.ViewGroup {
		protected DataFormView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
