// Part of the stand-in for DevExpress's Android libraries: the interface that ISelectionChangedListenableInvoker (in 002) wraps, with the members it implements.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/SelectionChangedListenable", "", "DevExpress.Android.Editors.ISelectionChangedListenableInvoker")]
	public partial interface ISelectionChangedListenable : IJavaObject, IJavaPeerable {
		ISelectionChangedListener SelectionChangedListener { get; set; }
	}
}
