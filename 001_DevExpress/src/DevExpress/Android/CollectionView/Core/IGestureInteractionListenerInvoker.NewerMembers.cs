// The members of 010's IGestureInteractionListener (the newer version of this Java package, which is built) that this older
// invoker lacks, in the form of the members beside them.
using System;
using Android.Runtime;

namespace DevExpress.Android.CollectionView.Core {
    internal partial class IGestureInteractionListenerInvoker {
        IntPtr id_onDoubleTap_Landroid_view_MotionEvent_, id_onSingleTapConfirmed_Landroid_view_MotionEvent_;
        public bool OnDoubleTap (global::Android.Views.MotionEvent? e) => CallBooleanWithMotionEvent (ref id_onDoubleTap_Landroid_view_MotionEvent_, "onDoubleTap", e);
        public bool OnSingleTapConfirmed (global::Android.Views.MotionEvent? e) => CallBooleanWithMotionEvent (ref id_onSingleTapConfirmed_Landroid_view_MotionEvent_, "onSingleTapConfirmed", e);

        unsafe bool CallBooleanWithMotionEvent (ref IntPtr id, string name, global::Android.Views.MotionEvent? e)
        {
            if (id == IntPtr.Zero)
                id = JNIEnv.GetMethodID (class_ref, name, "(Landroid/view/MotionEvent;)Z");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (e);
            return JNIEnv.CallBooleanMethod (Handle, id, __args);
        }
    }
}
