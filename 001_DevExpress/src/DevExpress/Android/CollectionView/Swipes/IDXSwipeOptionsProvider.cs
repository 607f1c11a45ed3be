/*
 * Binds a Java options interface that exposes one read-only boolean flag.
 */
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Swipes {
    [Register("com/devexpress/dxlistview/swipes/DXSwipeOptionsProvider", "", "DevExpress.Android.CollectionView.Swipes.IDXSwipeOptionsProviderInvoker")]
    public partial interface IDXSwipeOptionsProvider : global::Android.Runtime.IJavaObject {

        bool IsHorizontalListView {
            // The Register attribute sits on the getter, mapping it to the Java method
            // isHorizontalListView with signature ()Z, which takes no arguments and returns a
            // primitive boolean.
            [Register("isHorizontalListView", "()Z", "GetIsHorizontalListViewHandler:DevExpress.Android.CollectionView.Swipes.IDXSwipeOptionsProviderInvoker, DevExpress.Android.CollectionView")]
            get;
        }

    }
}
