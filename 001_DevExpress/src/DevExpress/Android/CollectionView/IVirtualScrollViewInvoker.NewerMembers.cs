// The members of 010's IVirtualScrollView (the newer version of this Java package, which is built) that this older invoker
// lacks, in the form of the members beside them.
using System;
using Android.Runtime;

namespace DevExpress.Android.CollectionView {
    internal partial class IVirtualScrollViewInvoker {
        /// <summary>
        /// The JNI method ID for getExtentContentSize, looked up on the first read and then reused.
        /// </summary>
        IntPtr id_getExtentContentSize;
        public global::DevExpress.Android.CollectionView.Core.DXSize ExtentContentSize {
            get {
                if (id_getExtentContentSize == IntPtr.Zero)
                    id_getExtentContentSize = JNIEnv.GetMethodID (class_ref, "getExtentContentSize", "()Lcom/devexpress/dxlistview/core/DXSize;");
                // The ! only suppresses the nullable warning and does nothing at run time.
                return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.DXSize> (JNIEnv.CallObjectMethod (Handle, id_getExtentContentSize), JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Cached lazily, like the other IDs in this invoker.
        /// </summary>
        IntPtr id_canIntercept_Landroid_view_MotionEvent_;
        public unsafe bool CanIntercept (global::Android.Views.MotionEvent e) {
            if (id_canIntercept_Landroid_view_MotionEvent_ == IntPtr.Zero)
                id_canIntercept_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "canIntercept", "(Landroid/view/MotionEvent;)Z");
            JValue* __args = stackalloc JValue [1];
            // JValue is built straight from the event wrapper, and the Java boolean is returned as
            // is.
            __args [0] = new JValue (e);
            return JNIEnv.CallBooleanMethod (Handle, id_canIntercept_Landroid_view_MotionEvent_, __args);
        }

        IntPtr id_measureSubviews_V;
        /// <summary>
        /// An explicit interface implementation of the void measureSubviews. It is reachable only
        /// through an IVirtualScrollView reference, not as a public member of the invoker.
        /// </summary>
        void global::DevExpress.Android.CollectionView.IVirtualScrollView.MeasureSubviews () {
            if (id_measureSubviews_V == IntPtr.Zero)
                id_measureSubviews_V = JNIEnv.GetMethodID (class_ref, "measureSubviews", "()V");
            JNIEnv.CallVoidMethod (Handle, id_measureSubviews_V);
        }

        /// <summary>
        /// One cached ID per callback. CallWithMotionEvent fills the four MotionEvent IDs through
        /// its ref parameter, and the two others are filled inline.
        /// </summary>
        IntPtr id_raiseItemDoubleTap, id_raiseItemLongPress, id_raiseItemTap, id_raiseItemTapConfirmed, id_raisePressed_FF, id_raiseReleased;
        public void RaiseItemDoubleTap (global::Android.Views.MotionEvent e) => CallWithMotionEvent (ref id_raiseItemDoubleTap, "raiseItemDoubleTap", e);
        public void RaiseItemLongPress (global::Android.Views.MotionEvent e) => CallWithMotionEvent (ref id_raiseItemLongPress, "raiseItemLongPress", e);
        public void RaiseItemTap (global::Android.Views.MotionEvent e) => CallWithMotionEvent (ref id_raiseItemTap, "raiseItemTap", e);
        public void RaiseItemTapConfirmed (global::Android.Views.MotionEvent e) => CallWithMotionEvent (ref id_raiseItemTapConfirmed, "raiseItemTapConfirmed", e);

        /// <summary>
        /// Sends x and then y, matching (FF)V.
        /// </summary>
        public unsafe void RaisePressed (float x, float y) {
            if (id_raisePressed_FF == IntPtr.Zero)
                id_raisePressed_FF = JNIEnv.GetMethodID (class_ref, "raisePressed", "(FF)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (x);
            __args [1] = new JValue (y);
            JNIEnv.CallVoidMethod (Handle, id_raisePressed_FF, __args);
        }

        /// <summary>
        /// Takes no arguments, so it uses the CallVoidMethod form without an argument array.
        /// </summary>
        public void RaiseReleased () {
            if (id_raiseReleased == IntPtr.Zero)
                id_raiseReleased = JNIEnv.GetMethodID (class_ref, "raiseReleased", "()V");
            JNIEnv.CallVoidMethod (Handle, id_raiseReleased);
        }

        /// <summary>
        /// The shared body of the four raise-item calls. The first call for a name stores its ID
        /// through the ref field. Every call uses the "(Landroid/view/MotionEvent;)V" signature.
        /// </summary>
        unsafe void CallWithMotionEvent (ref IntPtr id, string name, global::Android.Views.MotionEvent e) {
            if (id == IntPtr.Zero)
                id = JNIEnv.GetMethodID (class_ref, name, "(Landroid/view/MotionEvent;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (e);
            JNIEnv.CallVoidMethod (Handle, id, __args);
        }
    }
}
