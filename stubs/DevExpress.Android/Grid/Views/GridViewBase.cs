// Part of the stand-in for DevExpress's Android libraries: the base of 003's grid rows (GridRowViewBase), with the members that they and GridViewBaseInvoker override. No JVM: it lays out nothing.
using System;
using Android.Runtime;

namespace DevExpress.Android.Grid.Views {
	[Register ("com/devexpress/dxgrid/views/GridViewBase", DoNotGenerateAcw = true)]
	public abstract partial class GridViewBase : global::Android.Views.ViewGroup {
		protected GridViewBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract int DefaultHeight { get; }
		public abstract int FixedHeight { get; }
		public abstract bool IsFixedHeight { get; }
		protected abstract global::Android.Views.View.IOnTouchListener GetTouchListener (int columnIndex);
		public abstract void LayoutChildren ();
		protected override void OnLayout (bool changed, int l, int t, int r, int b) { }
	}
}
