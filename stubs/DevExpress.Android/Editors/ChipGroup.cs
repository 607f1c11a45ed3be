// Part of the stand-in for DevExpress's Android libraries: the chip group view that 009's chip group wrappers fill with their chip views.
// No JVM: it keeps its children and lays each out over its area.
using System;
using Android.Content;
using Android.Runtime;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/ChipGroup", DoNotGenerateAcw = true)]
	public partial class ChipGroup : global::DevExpress.Android.Core.DXNativeView {
		protected ChipGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public ChipGroup (Context context) : base (context) { }

		protected override void OnLayout (bool changed, int l, int t, int r, int b)
		{
			for (var i = 0; i < ChildCount; i++)
				GetChildAt (i).Layout (0, 0, r - l, b - t);
		}
	}
}
