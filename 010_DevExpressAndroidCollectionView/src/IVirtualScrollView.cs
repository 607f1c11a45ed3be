/*
 * Exposes the Java interface com.devexpress.dxlistview.IVirtualScrollView, with
 * IVirtualScrollViewInvoker named as the wrapper for Java implementations. It has four read-only
 * properties: content size, orientation, motion direction and viewport. Its methods cover touch
 * interception and processing, measuring and laying out child views, scrolling, over-scroll
 * reporting, raising item tap, double-tap, long-press, press and release, and starting load-more
 * and pull-to-refresh. The touch members take an Android MotionEvent, and the scroll members take
 * int offsets or coordinates. Each member only maps to the Java method named in its Register
 * attribute, and nothing in this interface fixes the order in which they are called.
 */
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='IVirtualScrollView']"
    [Register("com/devexpress/dxlistview/IVirtualScrollView", "", "DevExpress.Android.CollectionView.IVirtualScrollViewInvoker")]
    public interface IVirtualScrollView : IJavaObject, IJavaPeerable
    {

        /// <summary>
        /// Read through Java getExtentContentSize, whose signature
        /// ()Lcom/devexpress/dxlistview/core/DXSize; returns a reference to the Java DXSize class,
        /// surfaced as Core.DXSize. The L...; form means an object reference, so nothing in the
        /// signature rules out a null result. Readers of this property should therefore not assume
        /// a value is always present.
        /// </summary>
        DevExpress.Android.CollectionView.Core.DXSize ExtentContentSize {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='IVirtualScrollView']/method[@name='getExtentContentSize' and count(parameter)=0]"
            [Register(
                "getExtentContentSize",
                "()Lcom/devexpress/dxlistview/core/DXSize;",
                "GetGetExtentContentSizeHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, DXCollectionView.a"
            )]
            get;
        }

        /// <summary>
        /// Read through Java isVertical, signature ()Z. The axis-specific members below come in X
        /// and Y pairs: SetContentOffsetX and SetContentOffsetY, and OverScrolledX and
        /// OverScrolledY. ScrollBy and ScrollTo take both axes at once. SmoothScrollBy takes a
        /// single int offset and names no axis, so this interface alone does not fix which axis
        /// that offset applies to.
        /// </summary>
        bool IsVertical {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='IVirtualScrollView']/method[@name='isVertical' and count(parameter)=0]"
            [Register(
                "isVertical",
                "()Z",
                "GetIsVerticalHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, DXCollectionView.a"
            )]
            get;
        }

        /// <summary>
        /// Read through Java getMotionDirection, whose signature
        /// ()Lcom/devexpress/dxlistview/core/MotionDirection; returns an object reference that is
        /// surfaced as Core.MotionDirection. Like the other reference-typed properties here,
        /// nothing in the signature rules out null. Only a getter is registered, so the interface
        /// gives no way to set the direction.
        /// </summary>
        DevExpress.Android.CollectionView.Core.MotionDirection MotionDirection {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='IVirtualScrollView']/method[@name='getMotionDirection' and count(parameter)=0]"
            [Register(
                "getMotionDirection",
                "()Lcom/devexpress/dxlistview/core/MotionDirection;",
                "GetGetMotionDirectionHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, DXCollectionView.a"
            )]
            get;
        }

        /// <summary>
        /// Read through Java getViewport, whose signature ()Landroid/graphics/Rect; returns an
        /// android.graphics.Rect as Android.Graphics.Rect. The third Register argument,
        /// GetGetViewportHandler on IVirtualScrollViewInvoker in assembly DXCollectionView.a, names
        /// the handler method that the runtime looks up when Java calls getViewport on a managed
        /// implementation. Renaming the handler, the invoker or the assembly in this string without
        /// changing them to match breaks that lookup at run time, not at build time.
        /// </summary>
        global::Android.Graphics.Rect Viewport {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='IVirtualScrollView']/method[@name='getViewport' and count(parameter)=0]"
            [Register(
                "getViewport",
                "()Landroid/graphics/Rect;",
                "GetGetViewportHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, DXCollectionView.a"
            )]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='IVirtualScrollView']/method[@name='canIntercept' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
        [Register(
            "canIntercept",
            "(Landroid/view/MotionEvent;)Z",
            "GetCanIntercept_Landroid_view_MotionEvent_Handler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, DXCollectionView.a"
        )]
        bool CanIntercept(global::Android.Views.MotionEvent e);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='IVirtualScrollView']/method[@name='canLoadMore' and count(parameter)=0]"
        [Register(
            "canLoadMore",
            "()Z",
            "GetCanLoadMoreHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, DXCollectionView.a"
        )]
        bool CanLoadMore();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='IVirtualScrollView']/method[@name='canPullToRefresh' and count(parameter)=0]"
        [Register(
            "canPullToRefresh",
            "()Z",
            "GetCanPullToRefreshHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, DXCollectionView.a"
        )]
        bool CanPullToRefresh();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='IVirtualScrollView']/method[@name='canScrollUp' and count(parameter)=0]"
        [Register(
            "canScrollUp",
            "()Z",
            "GetCanScrollUpHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, DXCollectionView.a"
        )]
        bool CanScrollUp();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='IVirtualScrollView']/method[@name='layoutSubviews' and count(parameter)=0]"
        [Register(
            "layoutSubviews",
            "()V",
            "GetLayoutSubviewsHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, DXCollectionView.a"
        )]
        void LayoutSubviews();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='IVirtualScrollView']/method[@name='measureSubviews' and count(parameter)=0]"
        [Register(
            "measureSubviews",
            "()V",
            "GetMeasureSubviewsHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, DXCollectionView.a"
        )]
        void MeasureSubviews();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='IVirtualScrollView']/method[@name='onAutoScroll' and count(parameter)=0]"
        [Register(
            "onAutoScroll",
            "()V",
            "GetOnAutoScrollHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, DXCollectionView.a"
        )]
        void OnAutoScroll();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='IVirtualScrollView']/method[@name='overScrolledX' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register(
            "overScrolledX",
            "(I)V",
            "GetOverScrolledX_IHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, DXCollectionView.a"
        )]
        void OverScrolledX(int scrollX);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='IVirtualScrollView']/method[@name='overScrolledY' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register(
            "overScrolledY",
            "(I)V",
            "GetOverScrolledY_IHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, DXCollectionView.a"
        )]
        void OverScrolledY(int scrollY);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='IVirtualScrollView']/method[@name='processTouchEvent' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
        [Register(
            "processTouchEvent",
            "(Landroid/view/MotionEvent;)Z",
            "GetProcessTouchEvent_Landroid_view_MotionEvent_Handler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, DXCollectionView.a"
        )]
        bool ProcessTouchEvent(global::Android.Views.MotionEvent e);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='IVirtualScrollView']/method[@name='raiseItemDoubleTap' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
        [Register(
            "raiseItemDoubleTap",
            "(Landroid/view/MotionEvent;)V",
            "GetRaiseItemDoubleTap_Landroid_view_MotionEvent_Handler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, DXCollectionView.a"
        )]
        void RaiseItemDoubleTap(global::Android.Views.MotionEvent e);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='IVirtualScrollView']/method[@name='raiseItemLongPress' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
        [Register(
            "raiseItemLongPress",
            "(Landroid/view/MotionEvent;)V",
            "GetRaiseItemLongPress_Landroid_view_MotionEvent_Handler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, DXCollectionView.a"
        )]
        void RaiseItemLongPress(global::Android.Views.MotionEvent e);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='IVirtualScrollView']/method[@name='raiseItemTap' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
        [Register(
            "raiseItemTap",
            "(Landroid/view/MotionEvent;)V",
            "GetRaiseItemTap_Landroid_view_MotionEvent_Handler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, DXCollectionView.a"
        )]
        void RaiseItemTap(global::Android.Views.MotionEvent e);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='IVirtualScrollView']/method[@name='raiseItemTapConfirmed' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
        [Register(
            "raiseItemTapConfirmed",
            "(Landroid/view/MotionEvent;)V",
            "GetRaiseItemTapConfirmed_Landroid_view_MotionEvent_Handler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, DXCollectionView.a"
        )]
        void RaiseItemTapConfirmed(global::Android.Views.MotionEvent e);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='IVirtualScrollView']/method[@name='raisePressed' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
        [Register(
            "raisePressed",
            "(FF)V",
            "GetRaisePressed_FFHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, DXCollectionView.a"
        )]
        void RaisePressed(float x, float y);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='IVirtualScrollView']/method[@name='raiseReleased' and count(parameter)=0]"
        [Register(
            "raiseReleased",
            "()V",
            "GetRaiseReleasedHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, DXCollectionView.a"
        )]
        void RaiseReleased();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='IVirtualScrollView']/method[@name='scrollBy' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register(
            "scrollBy",
            "(II)V",
            "GetScrollBy_IIHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, DXCollectionView.a"
        )]
        void ScrollBy(int dx, int dy);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='IVirtualScrollView']/method[@name='scrollTo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register(
            "scrollTo",
            "(II)V",
            "GetScrollTo_IIHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, DXCollectionView.a"
        )]
        void ScrollTo(int x, int y);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='IVirtualScrollView']/method[@name='setContentOffsetX' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register(
            "setContentOffsetX",
            "(I)V",
            "GetSetContentOffsetX_IHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, DXCollectionView.a"
        )]
        void SetContentOffsetX(int offsetX);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='IVirtualScrollView']/method[@name='setContentOffsetY' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register(
            "setContentOffsetY",
            "(I)V",
            "GetSetContentOffsetY_IHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, DXCollectionView.a"
        )]
        void SetContentOffsetY(int offsetY);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='IVirtualScrollView']/method[@name='smoothScrollBy' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register(
            "smoothScrollBy",
            "(I)V",
            "GetSmoothScrollBy_IHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, DXCollectionView.a"
        )]
        void SmoothScrollBy(int offset);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='IVirtualScrollView']/method[@name='startLoadMore' and count(parameter)=0]"
        [Register(
            "startLoadMore",
            "()V",
            "GetStartLoadMoreHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, DXCollectionView.a"
        )]
        void StartLoadMore();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='IVirtualScrollView']/method[@name='startPullToRefresh' and count(parameter)=0]"
        [Register(
            "startPullToRefresh",
            "()V",
            "GetStartPullToRefreshHandler:DevExpress.Android.CollectionView.IVirtualScrollViewInvoker, DXCollectionView.a"
        )]
        void StartPullToRefresh();
    }
}
