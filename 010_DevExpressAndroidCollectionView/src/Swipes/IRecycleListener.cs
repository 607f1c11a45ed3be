/*
 * Binds a Java listener interface whose single method receives a LayoutElement to recycle.
 */
using System;
using Android.Runtime;

namespace DevExpress.Android.CollectionView.Swipes
{
    [Register("com/devexpress/dxlistview/swipes/RecycleListener", "", "DevExpress.Android.CollectionView.Swipes.IRecycleListenerInvoker")]
    public interface IRecycleListener : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The (LayoutElement)V signature means one Java object goes in and nothing is returned.
        /// </summary>
        [Register("recycleItem", "(Lcom/devexpress/dxlistview/layouts/LayoutElement;)V", "GetRecycleItem_Lcom_devexpress_dxlistview_layouts_LayoutElement_Handler:DevExpress.Android.CollectionView.Swipes.IRecycleListenerInvoker, DXCollectionView.a")]
        void RecycleItem(DevExpress.Android.CollectionView.Layouts.LayoutElement item);
    }
}
