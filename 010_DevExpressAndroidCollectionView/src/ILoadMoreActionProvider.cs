/*
 * Exposes the Java interface com.devexpress.dxlistview.LoadMoreActionProvider. It has an item
 * count, CanLoadMore with signature ()Z, and StartLoadMore with signature ()V, which takes no
 * arguments and gives no result. Each member's Register attribute names its Java method, its JNI
 * signature and a handler on ILoadMoreActionProviderInvoker.
 */
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='LoadMoreActionProvider']"
    [Register("com/devexpress/dxlistview/LoadMoreActionProvider", "", "DevExpress.Android.CollectionView.ILoadMoreActionProviderInvoker")]
    public interface ILoadMoreActionProvider : IJavaObject, IJavaPeerable
    {

        /// <summary>
        /// Backed by Java getItemsCount, signature ()I. The managed name ItemsCount differs from
        /// ItemCount on the item view providers, so a class that implements this interface
        /// alongside them needs both properties.
        /// </summary>
        int ItemsCount {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='LoadMoreActionProvider']/method[@name='getItemsCount' and count(parameter)=0]"
            [Register(
                "getItemsCount",
                "()I",
                "GetGetItemsCountHandler:DevExpress.Android.CollectionView.ILoadMoreActionProviderInvoker, DXCollectionView.a"
            )]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='LoadMoreActionProvider']/method[@name='canLoadMore' and count(parameter)=0]"
        [Register(
            "canLoadMore",
            "()Z",
            "GetCanLoadMoreHandler:DevExpress.Android.CollectionView.ILoadMoreActionProviderInvoker, DXCollectionView.a"
        )]
        bool CanLoadMore();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='LoadMoreActionProvider']/method[@name='startLoadMore' and count(parameter)=0]"
        [Register(
            "startLoadMore",
            "()V",
            "GetStartLoadMoreHandler:DevExpress.Android.CollectionView.ILoadMoreActionProviderInvoker, DXCollectionView.a"
        )]
        void StartLoadMore();

    }
}
