/*
 * Binds a Java listener interface whose single method receives a LayoutElement and returns
 * nothing, and Java calls it through the handler named in the method's Register attribute.
 */
using Android.Runtime;
using DevExpress.Android.CollectionView.Layouts;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Swipes {
    [Register("com/devexpress/dxlistview/swipes/RecycleListener", "", "DevExpress.Android.CollectionView.Swipes.IRecycleListenerInvoker")]
    public partial interface IRecycleListener : global::Android.Runtime.IJavaObject {

        /// <summary>
        /// LayoutElement is the Java layouts type passed as an object reference, and the V result
        /// means void.
        /// </summary>
        [Register("recycleItem", "(Lcom/devexpress/dxlistview/layouts/LayoutElement;)V", "GetRecycleItem_Lcom_devexpress_dxlistview_layouts_LayoutElement_Handler:DevExpress.Android.CollectionView.Swipes.IRecycleListenerInvoker, DevExpress.Android.CollectionView")]
        void RecycleItem(global::DevExpress.Android.CollectionView.Layouts.LayoutElement item);

    }
}
