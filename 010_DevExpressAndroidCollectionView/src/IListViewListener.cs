using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='ListViewListener']"
    [Register("com/devexpress/dxlistview/ListViewListener", "", "DevExpress.Android.CollectionView.IListViewListenerInvoker")]
    public interface IListViewListener : IJavaObject, IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='ListViewListener']/method[@name='canDrop' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register(
            "canDrop",
            "(II)Z",
            "GetCanDrop_IIHandler:DevExpress.Android.CollectionView.IListViewListenerInvoker, DXCollectionView.a"
        )]
        bool CanDrop(int p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='ListViewListener']/method[@name='canLoadMore' and count(parameter)=0]"
        [Register(
            "canLoadMore",
            "()Z",
            "GetCanLoadMoreHandler:DevExpress.Android.CollectionView.IListViewListenerInvoker, DXCollectionView.a"
        )]
        bool CanLoadMore();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='ListViewListener']/method[@name='canPullToRefresh' and count(parameter)=0]"
        [Register(
            "canPullToRefresh",
            "()Z",
            "GetCanPullToRefreshHandler:DevExpress.Android.CollectionView.IListViewListenerInvoker, DXCollectionView.a"
        )]
        bool CanPullToRefresh();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='ListViewListener']/method[@name='canStartDrag' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register(
            "canStartDrag",
            "(I)Z",
            "GetCanStartDrag_IHandler:DevExpress.Android.CollectionView.IListViewListenerInvoker, DXCollectionView.a"
        )]
        bool CanStartDrag(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='ListViewListener']/method[@name='drop' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register(
            "drop",
            "(II)V",
            "GetDrop_IIHandler:DevExpress.Android.CollectionView.IListViewListenerInvoker, DXCollectionView.a"
        )]
        void Drop(int p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='ListViewListener']/method[@name='itemDoubleTap' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register(
            "itemDoubleTap",
            "(I)V",
            "GetItemDoubleTap_IHandler:DevExpress.Android.CollectionView.IListViewListenerInvoker, DXCollectionView.a"
        )]
        void ItemDoubleTap(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='ListViewListener']/method[@name='itemLongPress' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register(
            "itemLongPress",
            "(I)V",
            "GetItemLongPress_IHandler:DevExpress.Android.CollectionView.IListViewListenerInvoker, DXCollectionView.a"
        )]
        void ItemLongPress(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='ListViewListener']/method[@name='itemPressed' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
        [Register(
            "itemPressed",
            "(Landroid/view/View;FF)V",
            "GetItemPressed_Landroid_view_View_FFHandler:DevExpress.Android.CollectionView.IListViewListenerInvoker, DXCollectionView.a"
        )]
        void ItemPressed(global::Android.Views.View p0, float p1, float p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='ListViewListener']/method[@name='itemReleased' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
        [Register(
            "itemReleased",
            "(Landroid/view/View;FF)V",
            "GetItemReleased_Landroid_view_View_FFHandler:DevExpress.Android.CollectionView.IListViewListenerInvoker, DXCollectionView.a"
        )]
        void ItemReleased(global::Android.Views.View p0, float p1, float p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='ListViewListener']/method[@name='itemTap' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register(
            "itemTap",
            "(I)V",
            "GetItemTap_IHandler:DevExpress.Android.CollectionView.IListViewListenerInvoker, DXCollectionView.a"
        )]
        void ItemTap(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='ListViewListener']/method[@name='itemTapConfirmed' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register(
            "itemTapConfirmed",
            "(I)V",
            "GetItemTapConfirmed_IHandler:DevExpress.Android.CollectionView.IListViewListenerInvoker, DXCollectionView.a"
        )]
        void ItemTapConfirmed(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='ListViewListener']/method[@name='loadMore' and count(parameter)=0]"
        [Register(
            "loadMore",
            "()V",
            "GetLoadMoreHandler:DevExpress.Android.CollectionView.IListViewListenerInvoker, DXCollectionView.a"
        )]
        void LoadMore();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='ListViewListener']/method[@name='onAfterRebuild' and count(parameter)=0]"
        [Register(
            "onAfterRebuild",
            "()V",
            "GetOnAfterRebuildHandler:DevExpress.Android.CollectionView.IListViewListenerInvoker, DXCollectionView.a"
        )]
        void OnAfterRebuild();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='ListViewListener']/method[@name='onAfterUpdateItems' and count(parameter)=0]"
        [Register(
            "onAfterUpdateItems",
            "()V",
            "GetOnAfterUpdateItemsHandler:DevExpress.Android.CollectionView.IListViewListenerInvoker, DXCollectionView.a"
        )]
        void OnAfterUpdateItems();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='ListViewListener']/method[@name='pullToRefresh' and count(parameter)=0]"
        [Register(
            "pullToRefresh",
            "()V",
            "GetPullToRefreshHandler:DevExpress.Android.CollectionView.IListViewListenerInvoker, DXCollectionView.a"
        )]
        void PullToRefresh();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='ListViewListener']/method[@name='scrolled' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxlistview.ListViewScrolledEventArgs']]"
        [Register(
            "scrolled",
            "(Lcom/devexpress/dxlistview/ListViewScrolledEventArgs;)V",
            "GetScrolled_Lcom_devexpress_dxlistview_ListViewScrolledEventArgs_Handler:DevExpress.Android.CollectionView.IListViewListenerInvoker, DXCollectionView.a"
        )]
        void Scrolled(global::DevExpress.Android.CollectionView.ListViewScrolledEventArgs p0);

    }
}
