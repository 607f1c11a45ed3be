/*
 * Binds a Java swipe listener offering a read-only boolean flag and a tap callback that takes two
 * ints and a DXSwipeGroup.
 */
using System;
using Android.Runtime;

namespace DevExpress.Android.CollectionView.Swipes
{
    [Register("com/devexpress/dxlistview/swipes/SwipeViewListener", "", "DevExpress.Android.CollectionView.Swipes.ISwipeViewListenerInvoker")]
    public interface ISwipeViewListener : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        bool RaiseItemTapImmediately
        {
            // Only a getter is registered; its JNI type ()Z returns a boolean.
            [Register("getRaiseItemTapImmediately", "()Z", "GetGetRaiseItemTapImmediatelyHandler:DevExpress.Android.CollectionView.Swipes.ISwipeViewListenerInvoker, DXCollectionView.a")]
            get;
        }

        /// <summary>
        /// The (II...DXSwipeGroup;)V signature passes two Java ints and the group and returns
        /// nothing.
        /// </summary>
        [Register("swipeItemTap", "(IILcom/devexpress/dxlistview/swipes/DXSwipeGroup;)V", "GetSwipeItemTap_IILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Handler:DevExpress.Android.CollectionView.Swipes.ISwipeViewListenerInvoker, DXCollectionView.a")]
        void SwipeItemTap(int p0, int p1, DXSwipeGroup p2);
    }
}
