/*
 * Binds a Java listener that receives touch input as Android MotionEvent objects, with one method
 * each for Down, Move, Up, a single tap and a long press. Down and OnLongPress return nothing.
 * Move, OnSingleTapUp and Up return a boolean to the Java caller. Register attributes map each
 * method to its Java name and signature.
 */
using Android.Runtime;
using Android.Views;
using Java.Interop;
using System;

namespace DevExpress.Android.CollectionView.Core {
    [Register("com/devexpress/dxlistview/core/GestureInteractionListener", "", "DevExpress.Android.CollectionView.Core.IGestureInteractionListenerInvoker")]
    public interface IGestureInteractionListener : IJavaObject, IDisposable, IJavaPeerable {
        [Register("down", "(Landroid/view/MotionEvent;)V", "GetDown_Landroid_view_MotionEvent_Handler:DevExpress.Android.CollectionView.Core.IGestureInteractionListenerInvoker, DevExpress.Android.CollectionView")]
        void Down(MotionEvent e);

        /// <summary>
        /// The signature (Landroid/view/MotionEvent;)Z marks one MotionEvent in and a boolean out;
        /// the same shape is used by OnSingleTapUp and Up.
        /// </summary>
        [Register("move", "(Landroid/view/MotionEvent;)Z", "GetMove_Landroid_view_MotionEvent_Handler:DevExpress.Android.CollectionView.Core.IGestureInteractionListenerInvoker, DevExpress.Android.CollectionView")]
        bool Move(MotionEvent e);

        [Register("onLongPress", "(Landroid/view/MotionEvent;)V", "GetOnLongPress_Landroid_view_MotionEvent_Handler:DevExpress.Android.CollectionView.Core.IGestureInteractionListenerInvoker, DevExpress.Android.CollectionView")]
        void OnLongPress(MotionEvent e);

        [Register("onSingleTapUp", "(Landroid/view/MotionEvent;)Z", "GetOnSingleTapUp_Landroid_view_MotionEvent_Handler:DevExpress.Android.CollectionView.Core.IGestureInteractionListenerInvoker, DevExpress.Android.CollectionView")]
        bool OnSingleTapUp(MotionEvent e);

        [Register("up", "(Landroid/view/MotionEvent;)Z", "GetUp_Landroid_view_MotionEvent_Handler:DevExpress.Android.CollectionView.Core.IGestureInteractionListenerInvoker, DevExpress.Android.CollectionView")]
        bool Up(MotionEvent e);
    }
}
