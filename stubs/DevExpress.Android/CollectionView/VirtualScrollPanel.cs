// Part of the stand-in for DevExpress's Android libraries: a Java class that 001's DXVirtualScrollView names; no JVM, so it holds nothing.
using System;
using Android.Runtime;

namespace DevExpress.Android.CollectionView {
	[Register ("com/devexpress/dxlistview/VirtualScrollPanel", DoNotGenerateAcw = true)]
	public partial class VirtualScrollPanel : global::Java.Lang.Object {
		protected VirtualScrollPanel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
