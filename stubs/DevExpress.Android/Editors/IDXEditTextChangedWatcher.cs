// Part of the stand-in for DevExpress's Android libraries: the interface that IDXEditTextChangedWatcherInvoker (in 002) wraps, with the members it implements.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/DXEditTextChangedWatcher", "", "DevExpress.Android.Editors.IDXEditTextChangedWatcherInvoker")]
	public partial interface IDXEditTextChangedWatcher : IJavaObject, IJavaPeerable {
		void OnBeginBatchEdit ();
		void OnSelectionChanged (int selStart, int selEnd);
		void AfterTextChanged (global::Android.Text.IEditable s);
		void BeforeTextChanged (global::Java.Lang.ICharSequence? s, int start, int count, int after);
		void OnTextChanged (global::Java.Lang.ICharSequence? s, int start, int before, int count);
	}
}
