// Part of the stand-in for DevExpress's Android libraries: a Java class that 001's DXVirtualScrollView names; no JVM, so it holds nothing.
using System;
using Android.Runtime;

namespace DevExpress.Android.CollectionView {
	[Register ("com/devexpress/dxlistview/DXVerticalScrollView", DoNotGenerateAcw = true)]
	public partial class DXVerticalScrollView : global::Java.Lang.Object {
		protected DXVerticalScrollView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
