// Part of the DevExpress.Maui.CollectionView stand-in: the Android list's callbacks to a DXCollectionView: drag and drop through
// its data adapter, pull to refresh and load more as the view allows, and a tapped item selected. Presses, scrolls and swipe item
// taps change nothing of the view's here.
using DevExpress.Android.CollectionView;
using DevExpress.Android.CollectionView.Swipes;
using DevExpress.Maui.CollectionView.Internal;
using AView = global::Android.Views.View;

namespace DevExpress.Maui.CollectionView.Android.Internal;

internal class ListViewDelegate : global::Java.Lang.Object, IListViewListener
{
    private readonly DXCollectionView _view;

    public ListViewDelegate(DXCollectionView view)
    {
        _view = view;
    }

    public bool CanDrop(int fromIndex, int toIndex) => _view.DataAdapter.CanDropItem(fromIndex, toIndex);
    public bool CanStartDrag(int index) => _view.DataAdapter.CanDragItem(index);
    public void Drop(int fromIndex, int toIndex) => _view.DataAdapter.MoveItem(fromIndex, toIndex);
    public bool CanLoadMore() => _view.IsLoadMoreEnabled;
    public bool CanPullToRefresh() => _view.IsPullToRefreshEnabled;
    public void PullToRefresh() => _view.IsRefreshing = true;

    public void ItemTap(int index)
    {
        if (_view.DataAdapter.GetItemType(index) == DataItemType.DataItem)
            _view.SelectItem(index);
    }

    public void ItemDoubleTap(int index) { }
    public void ItemLongPress(int index) { }
    public void ItemPressed(AView view, float x, float y) { }
    public void ItemReleased(AView view, float x, float y) { }
    public void ItemTapConfirmed(int index) { }
    public void LoadMore() { }
    public void OnAfterRebuild() { }
    public void OnAfterUpdateItems() { }
    public void Scrolled(ListViewScrolledEventArgs e) { }
}

internal class SwipeViewDelegate : global::Java.Lang.Object, ISwipeViewListener
{
    // The view defines no swipe items, so a swipe item tap has nothing to run.
    public SwipeViewDelegate(DXCollectionView view, ViewProvider viewProvider)
    {
    }

    public bool RaiseItemTapImmediately => false;
    public void SwipeItemTap(int index, int swipeItemIndex, DXSwipeGroup group) { }
}
