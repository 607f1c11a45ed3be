// Part of the stand-in for DevExpress's Android libraries: a Java class that 002 names, which 009's BoxModeChangedListener extends; no JVM, so it holds nothing.
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors.Layout {
	[Register ("com/devexpress/editors/layout/OnBoxMarginChangedListener", DoNotGenerateAcw = true)]
	public partial class OnBoxMarginChangedListener : global::Java.Lang.Object {
		protected OnBoxMarginChangedListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public OnBoxMarginChangedListener () { }

		// Called with the editor box's new margin, in pixels.
		public virtual void OnChange (global::Android.Graphics.Rect margin) { }
	}
}
