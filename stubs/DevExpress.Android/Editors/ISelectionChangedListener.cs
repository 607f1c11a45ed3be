// Part of the stand-in for DevExpress's Android libraries: the interface that ISelectionChangedListenerInvoker (in 002) wraps, with the members it implements.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/SelectionChangedListener", "", "DevExpress.Android.Editors.ISelectionChangedListenerInvoker")]
	public partial interface ISelectionChangedListener : IJavaObject, IJavaPeerable {
		void OnSelectionChanged (int selStart, int selEnd);
	}
}
