// Part of the stand-in for DevExpress's Android libraries: a Java class that 010 and 001 names; no JVM, so it holds nothing.
using System;
using Android.Runtime;

namespace DevExpress.Android.CollectionView.Swipes {
	[Register ("com/devexpress/dxlistview/swipes/DXSwipeGroup", DoNotGenerateAcw = true)]
	public partial class DXSwipeGroup : global::Java.Lang.Object {
		protected DXSwipeGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
