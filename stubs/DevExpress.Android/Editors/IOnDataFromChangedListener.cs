// Part of the stand-in for DevExpress's Android libraries: the interface that IOnDataFromChangedListenerInvoker (in 002) wraps, with the members it implements.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/OnDataFromChangedListener", "", "DevExpress.Android.Editors.IOnDataFromChangedListenerInvoker")]
	public partial interface IOnDataFromChangedListener : IJavaObject, IJavaPeerable {
		void GroupCollapseChanged (int groupId, bool isCollapsed);
		void SizeChanged (DataFormView dataFormView);
	}
}
