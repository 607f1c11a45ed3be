// Part of the stand-in for DevExpress's Android libraries: a Java class that 002 names, which 009's icon listeners extend; no JVM, so it holds nothing.
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/OnClickHandledListener", DoNotGenerateAcw = true)]
	public partial class OnClickHandledListener : global::Java.Lang.Object {
		protected OnClickHandledListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public OnClickHandledListener () { }

		// Whether the editor's icon click is handled here (the editor then does nothing more).
		public virtual bool OnHandledClick (global::Android.Views.View v) => false;
	}
}
