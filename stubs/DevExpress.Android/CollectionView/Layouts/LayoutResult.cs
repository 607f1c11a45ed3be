// Part of the stand-in for DevExpress's Android libraries: a Java class that 001's ComplexItemsLayout and DXVirtualScrollView names; no JVM, so it holds nothing.
using System;
using Android.Runtime;

namespace DevExpress.Android.CollectionView.Layouts {
	[Register ("com/devexpress/dxlistview/layouts/LayoutResult", DoNotGenerateAcw = true)]
	public partial class LayoutResult : global::Java.Lang.Object {
		protected LayoutResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
