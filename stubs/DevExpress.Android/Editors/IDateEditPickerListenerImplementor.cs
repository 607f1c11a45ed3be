// Part of the stand-in for DevExpress's Android libraries: the generated implementor behind DateEdit's Dismiss and Show events.
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors {
	[Register ("mono/com/devexpress/editors/DateEditPickerListenerImplementor")]
	internal sealed partial class IDateEditPickerListenerImplementor : global::Java.Lang.Object, IDateEditPickerListener {
		object sender;

		public IDateEditPickerListenerImplementor (object sender)
			: base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/DateEditPickerListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public EventHandler? DismissHandler;

		public void Dismiss ()
		{
			var __h = DismissHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler? ShowHandler;

		public void Show ()
		{
			var __h = ShowHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		internal static bool __IsEmpty (IDateEditPickerListenerImplementor value) => value.DismissHandler == null && value.ShowHandler == null;
	}
}
