// Part of the stand-in for DevExpress's Android libraries: the abstract editor layout that 002's FilledLayout and OutlinedLayout (and LayoutInvoker) override.
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors.Layout2 {
	[Register ("com/devexpress/editors/layout2/Layout", DoNotGenerateAcw = true)]
	public abstract partial class Layout : global::Java.Lang.Object {
		protected Layout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected abstract void CalcBoxFrame ();
		protected abstract void CalcContentFrame ();
		protected abstract void CalcFullBounds ();
		protected abstract void CalcInternalEditorFrame ();
		protected abstract void CalcLabelFrame ();
		protected abstract int CalcTopPadding ();
	}
}
