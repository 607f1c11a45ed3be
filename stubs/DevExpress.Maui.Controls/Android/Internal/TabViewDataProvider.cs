// Part of the DevExpress.Maui.Controls stand-in: the adapter that gives the native tab control a TabView's tabs and tells it when they
// change. No JVM: a header's model is a Java object that can't be made here, and the stand-in's tabs carry no content view.
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using DevExpress.Android.Navigation.Tabcontrol;
using DevExpress.Android.Navigation.Tabs.Models;
using DevExpress.Maui.Controls.Internal;

namespace DevExpress.Maui.Controls.Android.Internal;

class TabViewDataProvider : Java.Lang.Object, ITabControlAdapter
{
    readonly TabView tabView;
    readonly List<ITabControlAdapter.IItemsChangedListener> listeners = new();

    public TabViewDataProvider(Context context, TabView tabView)
    {
        this.tabView = tabView;
        ((TabItemCollection)tabView.Items).CollectionChanged += OnTabsChanged;
    }

    public Java.Lang.Object FragmentManager { get; set; }
    public bool IsFragmentAdapter => false;
    public int ItemsCount => tabView.Items.Count;

    public void AddItemsSetChangedListener(ITabControlAdapter.IItemsChangedListener listener) => listeners.Add(listener);
    public void ClearItemsSetChangedListener() => listeners.Clear();
    public Java.Lang.Object GetFragment(int index) => null;
    public HeaderItemModel GetHeaderView(ViewGroup parent, int index) => null;
    public IList<HeaderItemModel> GetHeaderViews(ViewGroup parent) => new HeaderItemModel[ItemsCount];
    public View GetView(ViewGroup parent, int index) => null;

    void OnTabsChanged(object sender, NotifyTabItemCollectionChangedEventArgs e)
    {
        foreach (var listener in listeners) {
            switch (e.Action) {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Add: listener.OnAddItem(e.Index); break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Remove: listener.OnRemoveItem(e.Index); break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Replace: listener.OnSetItem(e.Index); break;
                default: listener.OnClearItems(); break;
            }
        }
    }

    protected override void Dispose(bool disposing)
    {
        ((TabItemCollection)tabView.Items).CollectionChanged -= OnTabsChanged;
        base.Dispose(disposing);
    }
}
