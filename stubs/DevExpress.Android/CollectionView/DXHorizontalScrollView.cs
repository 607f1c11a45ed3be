// Part of the stand-in for DevExpress's Android libraries: a Java class that 001's DXVirtualScrollView names; no JVM, so it holds nothing.
using System;
using Android.Runtime;

namespace DevExpress.Android.CollectionView {
	[Register ("com/devexpress/dxlistview/DXHorizontalScrollView", DoNotGenerateAcw = true)]
	public partial class DXHorizontalScrollView : global::Java.Lang.Object {
		protected DXHorizontalScrollView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
