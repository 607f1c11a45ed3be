// Part of the stand-in for DevExpress's Android libraries: the listener that ExpanderView implements and its header holder calls.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.DataForm {
	[Register ("com/devexpress/editors/dataForm/ExpanderHeaderClickListener")]
	public partial interface IExpanderHeaderClickListener : IJavaObject, IJavaPeerable {
		void OnHeaderClicked ();
	}
}
