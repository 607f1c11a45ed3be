// Part of the stand-in for DevExpress's Android libraries: the interface that IDropDownStateChangedListenerInvoker (in 002) wraps, with the members it implements.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/DropDownStateChangedListener", "", "DevExpress.Android.Editors.IDropDownStateChangedListenerInvoker")]
	public partial interface IDropDownStateChangedListener : IJavaObject, IJavaPeerable {
		void OnDropDownStateChanged (EditBase edit, bool isDropDownOpened);
	}
}
