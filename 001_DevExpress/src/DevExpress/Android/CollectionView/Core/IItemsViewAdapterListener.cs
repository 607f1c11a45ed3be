/*
 * Binds a Java listener interface to C#, so Java can call a managed implementation and the named
 * Invoker can wrap a Java implementation.
 */
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Core {
    [Register("com/devexpress/dxlistview/core/ItemsViewAdapterListener", "", "DevExpress.Android.CollectionView.Core.IItemsViewAdapterListenerInvoker")]
    public partial interface IItemsViewAdapterListener : global::Android.Runtime.IJavaObject {

        /// <summary>
        /// The JNI signature takes a View and an int and returns void.
        /// </summary>
        [Register("viewDidUpdate", "(Landroid/view/View;I)V", "GetViewDidUpdate_Landroid_view_View_IHandler:DevExpress.Android.CollectionView.Core.IItemsViewAdapterListenerInvoker, DevExpress.Android.CollectionView")]
        
        void ViewDidUpdate(global::Android.Views.View p0, int p1);
        
    }
}
