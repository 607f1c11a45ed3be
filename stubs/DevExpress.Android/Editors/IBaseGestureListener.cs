// Part of the stand-in for DevExpress's Android libraries: the interface that IBaseGestureListenerInvoker (in 002) wraps, with the members it implements.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/BaseGestureListener", "", "DevExpress.Android.Editors.IBaseGestureListenerInvoker")]
	public partial interface IBaseGestureListener : IJavaObject, IJavaPeerable {
		bool OnDoubleTap ();
		bool OnLongPress ();
		bool OnSingleTapUp ();
	}
}
