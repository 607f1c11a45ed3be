// Part of the stand-in for DevExpress's Android libraries: the interface that IExpanderListenerInvoker (in 002) wraps, with the members it implements.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/ExpanderListener", "", "DevExpress.Android.Editors.IExpanderListenerInvoker")]
	public partial interface IExpanderListener : IJavaObject, IJavaPeerable {
		void ContentSizeChanged (global::Android.Views.View? content);
		void IsExpanderCollapsed (DataForm.ExpanderView expander, bool isCollapsed);
	}
}
