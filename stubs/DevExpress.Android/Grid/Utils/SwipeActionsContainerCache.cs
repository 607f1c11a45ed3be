// Part of the stand-in for DevExpress's Android libraries: the cache of swipe-action containers that 003's GridContainerView hands to its rows and swipe controllers; no JVM, so it holds nothing here.
using System;
using Android.Runtime;

namespace DevExpress.Android.Grid.Utils {
	[Register ("com/devexpress/dxgrid/utils/SwipeActionsContainerCache", DoNotGenerateAcw = true)]
	public partial class SwipeActionsContainerCache : global::Java.Lang.Object {
		protected SwipeActionsContainerCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
