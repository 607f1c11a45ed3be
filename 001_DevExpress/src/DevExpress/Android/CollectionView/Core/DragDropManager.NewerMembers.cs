// The members of 010's IGestureInteractionListener (the newer version of this Java package, which is built) that this older
// DragDropManager lacks, in the form of the members beside them.
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Core {
	public partial class DragDropManager {
		[Register ("onDoubleTap", "(Landroid/view/MotionEvent;)Z", "")]
		public virtual bool OnDoubleTap (global::Android.Views.MotionEvent? e) => InvokeBooleanWithMotionEvent ("onDoubleTap.(Landroid/view/MotionEvent;)Z", e);

		[Register ("onSingleTapConfirmed", "(Landroid/view/MotionEvent;)Z", "")]
		public virtual bool OnSingleTapConfirmed (global::Android.Views.MotionEvent? e) => InvokeBooleanWithMotionEvent ("onSingleTapConfirmed.(Landroid/view/MotionEvent;)Z", e);

		unsafe bool InvokeBooleanWithMotionEvent (string __id, global::Android.Views.MotionEvent? e)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (e);
			}
		}
	}
}
