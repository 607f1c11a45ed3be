/*
 * Binds a Java interface for loading more items. ItemsCount is read through the Java getter
 * getItemsCount, CanLoadMore returns a boolean and StartLoadMore returns nothing.
 */
using Android.Runtime;
using Android.Widget;
using Java.Interop;
using System;

namespace DevExpress.Android.CollectionView {
    [Register("com/devexpress/dxlistview/LoadMoreActionProvider", "", "DevExpress.Android.CollectionView.ILoadMoreActionProviderInvoker")]
    public interface ILoadMoreActionProvider : IJavaObject, IDisposable, IJavaPeerable {
        int ItemsCount {
            [Register("getItemsCount", "()I", "GetGetItemsCountHandler:DevExpress.Android.CollectionView.ILoadMoreActionProviderInvoker, DevExpress.Android.CollectionView")]
            get;
        }

        [Register("canLoadMore", "()Z", "GetCanLoadMoreHandler:DevExpress.Android.CollectionView.ILoadMoreActionProviderInvoker, DevExpress.Android.CollectionView")]
        bool CanLoadMore();

        /// <summary>
        /// Neither CanLoadMore nor StartLoadMore takes arguments, so the provider must keep any
        /// loading position itself rather than receive it from the caller.
        /// </summary>
        [Register("startLoadMore", "()V", "GetStartLoadMoreHandler:DevExpress.Android.CollectionView.ILoadMoreActionProviderInvoker, DevExpress.Android.CollectionView")]
        void StartLoadMore();
    }
}
