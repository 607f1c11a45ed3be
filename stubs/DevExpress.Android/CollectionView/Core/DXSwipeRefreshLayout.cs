// Part of the stand-in for DevExpress's Android libraries: a Java class that 001's DXVirtualScrollView names; no JVM, so it holds nothing.
using System;
using Android.Runtime;

namespace DevExpress.Android.CollectionView.Core {
	[Register ("com/devexpress/dxlistview/core/DXSwipeRefreshLayout", DoNotGenerateAcw = true)]
	public partial class DXSwipeRefreshLayout : global::Java.Lang.Object {
		protected DXSwipeRefreshLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
