// Part of the stand-in for DevExpress's Android libraries: the generated implementor behind ExpanderHeaderHolder.HeaderClick; it raises the event when the header is clicked.
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors.DataForm {
	[Register ("mono/com/devexpress/editors/dataForm/ExpanderHeaderClickListenerImplementor")]
	internal sealed partial class IExpanderHeaderClickListenerImplementor : global::Java.Lang.Object, IExpanderHeaderClickListener {
		object sender;

		public IExpanderHeaderClickListenerImplementor (object sender)
			: base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/dataForm/ExpanderHeaderClickListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public EventHandler? Handler;

		public void OnHeaderClicked ()
		{
			var __h = Handler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		internal static bool __IsEmpty (IExpanderHeaderClickListenerImplementor value) => value.Handler == null;
	}
}
