// Part of the stand-in for DevExpress's Android libraries: the generated implementor behind ComplexItemsLayout's Recycle event (001); it raises Handler for each recycled item.
using System;
using Android.Runtime;

namespace DevExpress.Android.CollectionView.Swipes {
	[Register ("mono/com/devexpress/dxlistview/swipes/RecycleListenerImplementor")]
	internal sealed partial class IRecycleListenerImplementor : global::Java.Lang.Object, IRecycleListener {
		object sender;

		public IRecycleListenerImplementor (object sender)
			: base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/dxlistview/swipes/RecycleListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<RecycleEventArgs>? Handler;

		public void RecycleItem (global::DevExpress.Android.CollectionView.Layouts.LayoutElement item)
		{
			var __h = Handler;
			if (__h != null)
				__h (sender, new RecycleEventArgs (item));
		}

		internal static bool __IsEmpty (IRecycleListenerImplementor value) => value.Handler == null;
	}
}
