// Part of the stand-in for DevExpress's Android libraries: the interface that IGestureDelegateInvoker (in 002) wraps, with the members it implements.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/GestureDelegate", "", "DevExpress.Android.Editors.IGestureDelegateInvoker")]
	public partial interface IGestureDelegate : IJavaObject, IJavaPeerable {
		bool OnDoubleTap ();
		bool OnLongPress ();
		bool OnSingleTapUp ();
	}
}
