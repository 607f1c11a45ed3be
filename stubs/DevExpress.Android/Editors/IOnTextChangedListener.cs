// Part of the stand-in for DevExpress's Android libraries: the interface that IOnTextChangedListenerInvoker (in 002) wraps, with the members it implements.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/OnTextChangedListener", "", "DevExpress.Android.Editors.IOnTextChangedListenerInvoker")]
	public partial interface IOnTextChangedListener : IJavaObject, IJavaPeerable {
		void OnTextChanged (TextEditBase edit, global::Java.Lang.ICharSequence text);
	}
}
