// Part of the DevExpress.Maui.CollectionView stand-in: what the Android list (DXListViewNative) asks a DXCollectionView for: how
// many items it has, grouped or not, and each item's kind, from the view's data adapter. Making, updating and recycling the
// item and swipe views is the Java list's drawing: no JVM asks for it here, so those answer defaults.
using System.Collections.Generic;
using DevExpress.Android.CollectionView.Core;
using DevExpress.Android.CollectionView.Swipes;
using DevExpress.Maui.CollectionView.Internal;
using Context = global::Android.Content.Context;
using AView = global::Android.Views.View;

namespace DevExpress.Maui.CollectionView.Android.Internal;

internal class ViewProvider : global::Java.Lang.Object, IDXListItemViewProvider, IDXSwipeItemsViewProvider
{
    private readonly DXCollectionView _view;
    private readonly IListViewDataAdapter _dataAdapter;

    public ViewProvider(Context context, DXCollectionView view, IListViewDataAdapter dataAdapter)
    {
        _view = view;
        _dataAdapter = dataAdapter;
    }

    public bool IsItemsSourceGrouped => _view.GroupDescription != null;
    public int ItemCount => _dataAdapter.ItemCount;
    public int GetViewTypeByIndex(int index) => (int)_dataAdapter.GetItemType(index);

    public int CalculateNodePosition(int index) => 0;
    public bool CheckView(AView view, int viewType) => false;
    public int GetEndVisibleIndexInNodeByItem(int index) => 0;
    public int GetStartVisibleIndexInNode(int index) => 0;
    public int GetStartVisibleIndexInNodeByItem(int index) => 0;
    public AView GetViewByIndex(int index, int viewType) => null;
    public void RecycleView(AView view, int index, int viewType) { }
    public void UpdateView(AView view, int index, int viewType) { }

    public global::Java.Lang.Boolean GetAllowFullSwipe(int index, DXSwipeGroup group) => null;
    public IList<global::Java.Lang.Integer> GetSwipeViewColors(int index, DXSwipeGroup group) => null;
    public IList<global::Java.Lang.Integer> GetSwipeViewSizes(int index, DXSwipeGroup group) => null;
    public IList<AView> GetSwipeViews(int index, DXSwipeGroup group) => null;
    public global::Java.Lang.Boolean IsSwipeAllowed(int index, DXSwipeGroup group) => null;
    public void RecycleViews(int index, DXSwipeGroup group, IList<AView> views) { }
}
