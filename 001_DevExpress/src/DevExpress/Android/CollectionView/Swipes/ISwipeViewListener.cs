/*
 * Binds a Java listener interface with one tap callback and no return value.
 */
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Swipes {
    [Register("com/devexpress/dxlistview/swipes/SwipeViewListener", "", "DevExpress.Android.CollectionView.Swipes.ISwipeViewListenerInvoker")]
    public partial interface ISwipeViewListener : global::Android.Runtime.IJavaObject {

        /// <summary>
        /// The JNI signature takes two ints followed by a DXSwipeGroup and returns void.
        /// </summary>
        [Register("swipeItemTap", "(IILcom/devexpress/dxlistview/swipes/DXSwipeGroup;)V", "GetSwipeItemTap_IILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Handler:DevExpress.Android.CollectionView.Swipes.ISwipeViewListenerInvoker, DevExpress.Android.CollectionView")]
        void SwipeItemTap(int p0, int p1, global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup p2);
    }
}
