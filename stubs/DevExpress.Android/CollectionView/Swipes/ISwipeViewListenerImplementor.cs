// Part of the stand-in for DevExpress's Android libraries: the generated implementor behind DXVirtualScrollView's SwipeView event (001); it raises Handler for each swipe item tap.
using System;
using Android.Runtime;

namespace DevExpress.Android.CollectionView.Swipes {
	[Register ("mono/com/devexpress/dxlistview/swipes/SwipeViewListenerImplementor")]
	internal sealed partial class ISwipeViewListenerImplementor : global::Java.Lang.Object, ISwipeViewListener {
		object sender;

		public ISwipeViewListenerImplementor (object sender)
			: base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/dxlistview/swipes/SwipeViewListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<SwipeViewEventArgs>? Handler;

		public bool RaiseItemTapImmediately => false;

		public void SwipeItemTap (int p0, int p1, DXSwipeGroup p2)
		{
			var __h = Handler;
			if (__h != null)
				__h (sender, new SwipeViewEventArgs (p0, p1, p2));
		}

		internal static bool __IsEmpty (ISwipeViewListenerImplementor value) => value.Handler == null;
	}
}
