// Part of the stand-in for DevExpress's Android libraries: a Java class that 001's swipe adapter and SwipeItemsInfo names; no JVM, so it holds nothing.
using System;
using Android.Runtime;

namespace DevExpress.Android.CollectionView.Swipes {
	[Register ("com/devexpress/dxlistview/swipes/SwipeItemContainerView", DoNotGenerateAcw = true)]
	public partial class SwipeItemContainerView : global::Java.Lang.Object {
		protected SwipeItemContainerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
