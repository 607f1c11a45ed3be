// Part of the stand-in for DevExpress's Android libraries: the interface that IDialogStateChangedListenerInvoker (in 002) wraps, with the members it implements.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/DialogStateChangedListener", "", "DevExpress.Android.Editors.IDialogStateChangedListenerInvoker")]
	public partial interface IDialogStateChangedListener : IJavaObject, IJavaPeerable {
		void OnDialogStateChanged (EditBase edit, bool isDialogShown);
	}
}
