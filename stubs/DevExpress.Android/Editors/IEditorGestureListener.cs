// Part of the stand-in for DevExpress's Android libraries: the interface that IEditorGestureListenerInvoker (in 002) wraps, with the members it implements.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/EditorGestureListener", "", "DevExpress.Android.Editors.IEditorGestureListenerInvoker")]
	public partial interface IEditorGestureListener : IJavaObject, IJavaPeerable {
		bool OnDoubleTap ();
		bool OnLongPress ();
		bool OnSingleTapUp ();
	}
}
