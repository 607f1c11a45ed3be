// Part of the stand-in for DevExpress's Android libraries: the interface that IChipGroupActionInvoker (in 002) wraps, with the members it implements.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/ChipGroupAction", "", "DevExpress.Android.Editors.IChipGroupActionInvoker")]
	public partial interface IChipGroupAction : IJavaObject, IJavaPeerable {
		void OnLayoutChanged ();
	}
}
