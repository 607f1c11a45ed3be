/*
 * Implements the image-changed listener with a Java peer of its own and turns each callback into a
 * plain .NET event raised with the stored sender.
 */
using System;
using Android.Runtime;

namespace DevExpress.Android.Grid.Models {
	[global::Android.Runtime.Register ("mono/com/devexpress/dxgrid/models/IImageChangedListenerImplementor")]
	internal sealed class IImageChangedListenerImplementor : global::Java.Lang.Object, DevExpress.Android.Grid.Models.IImageChangedListener {
		object sender;
		public global::System.EventHandler Handler;

		public IImageChangedListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/dxgrid/models/IImageChangedListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnImageChanged ()
		{
			// Copying Handler first means a handler removed between the check and the call cannot
			// cause a null invocation.
			var handler = Handler;
			if (handler != null)
				handler (this.sender, new global::System.EventArgs ());
		}

		internal static bool __IsEmpty (IImageChangedListenerImplementor value)
		{
			// True once no handler is attached.
			return value.Handler == null;
		}
	}
}
