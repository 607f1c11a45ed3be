using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Core
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='GestureInteractionListener']"
    [Register("com/devexpress/dxlistview/core/GestureInteractionListener", "", "DevExpress.Android.CollectionView.Core.IGestureInteractionListenerInvoker")]
    public interface IGestureInteractionListener : IJavaObject, IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='GestureInteractionListener']/method[@name='down' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
        [Register(
            "down",
            "(Landroid/view/MotionEvent;)V",
            "GetDown_Landroid_view_MotionEvent_Handler:DevExpress.Android.CollectionView.Core.IGestureInteractionListenerInvoker, DXCollectionView.a"
        )]
        void Down(global::Android.Views.MotionEvent e);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='GestureInteractionListener']/method[@name='move' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
        [Register(
            "move",
            "(Landroid/view/MotionEvent;)Z",
            "GetMove_Landroid_view_MotionEvent_Handler:DevExpress.Android.CollectionView.Core.IGestureInteractionListenerInvoker, DXCollectionView.a"
        )]
        bool Move(global::Android.Views.MotionEvent e);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='GestureInteractionListener']/method[@name='onDoubleTap' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
        [Register(
            "onDoubleTap",
            "(Landroid/view/MotionEvent;)Z",
            "GetOnDoubleTap_Landroid_view_MotionEvent_Handler:DevExpress.Android.CollectionView.Core.IGestureInteractionListenerInvoker, DXCollectionView.a"
        )]
        bool OnDoubleTap(global::Android.Views.MotionEvent e);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='GestureInteractionListener']/method[@name='onLongPress' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
        [Register(
            "onLongPress",
            "(Landroid/view/MotionEvent;)V",
            "GetOnLongPress_Landroid_view_MotionEvent_Handler:DevExpress.Android.CollectionView.Core.IGestureInteractionListenerInvoker, DXCollectionView.a"
        )]
        void OnLongPress(global::Android.Views.MotionEvent e);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='GestureInteractionListener']/method[@name='onSingleTapConfirmed' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
        [Register(
            "onSingleTapConfirmed",
            "(Landroid/view/MotionEvent;)Z",
            "GetOnSingleTapConfirmed_Landroid_view_MotionEvent_Handler:DevExpress.Android.CollectionView.Core.IGestureInteractionListenerInvoker, DXCollectionView.a"
        )]
        bool OnSingleTapConfirmed(global::Android.Views.MotionEvent e);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='GestureInteractionListener']/method[@name='onSingleTapUp' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
        [Register(
            "onSingleTapUp",
            "(Landroid/view/MotionEvent;)Z",
            "GetOnSingleTapUp_Landroid_view_MotionEvent_Handler:DevExpress.Android.CollectionView.Core.IGestureInteractionListenerInvoker, DXCollectionView.a"
        )]
        bool OnSingleTapUp(global::Android.Views.MotionEvent e);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='GestureInteractionListener']/method[@name='up' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
        [Register(
            "up",
            "(Landroid/view/MotionEvent;)Z",
            "GetUp_Landroid_view_MotionEvent_Handler:DevExpress.Android.CollectionView.Core.IGestureInteractionListenerInvoker, DXCollectionView.a"
        )]
        bool Up(global::Android.Views.MotionEvent e);

    }
}
