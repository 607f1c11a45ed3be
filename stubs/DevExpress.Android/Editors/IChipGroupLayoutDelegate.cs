// Part of the stand-in for DevExpress's Android libraries: the interface that IChipGroupLayoutDelegateInvoker (in 002) wraps, with the members it implements.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/ChipGroupLayoutDelegate", "", "DevExpress.Android.Editors.IChipGroupLayoutDelegateInvoker")]
	public partial interface IChipGroupLayoutDelegate : IJavaObject, IJavaPeerable {
		void OnMultilineChange ();
	}
}
