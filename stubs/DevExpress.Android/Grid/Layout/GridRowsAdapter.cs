// Part of the stand-in for DevExpress's Android libraries: the rows adapter that 003's SimpleLayoutManager is given and hands back; no JVM, so it holds nothing here.
using System;
using Android.Runtime;

namespace DevExpress.Android.Grid.Layout {
	[Register ("com/devexpress/mivafen/layout/GridRowsAdapter", DoNotGenerateAcw = true)]
	public partial class GridRowsAdapter : global::Java.Lang.Object {
		protected GridRowsAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
