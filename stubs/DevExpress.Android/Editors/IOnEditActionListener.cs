// Part of the stand-in for DevExpress's Android libraries: the interface that IOnEditActionListenerInvoker (in 002) wraps, with the members it implements.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/OnEditActionListener", "", "DevExpress.Android.Editors.IOnEditActionListenerInvoker")]
	public partial interface IOnEditActionListener : IJavaObject, IJavaPeerable {
		bool OnEditorAction ([global::Android.Runtime.GeneratedEnum] global::Android.Views.InputMethods.ImeAction actionId);
	}
}
