// Part of the stand-in for DevExpress's Android libraries: the interface that IChipActionInvoker (in 002) wraps, with the members it implements.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/ChipAction", "", "DevExpress.Android.Editors.IChipActionInvoker")]
	public partial interface IChipAction : IBaseGestureListener {
		bool OnCloseIconTap ();
		void OnLayoutChanged ();
		bool OnSingleTapConfirmed ();
	}
}
