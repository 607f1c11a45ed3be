// Part of the DevExpress.Maui.Controls stand-in: the items source of a TabView, whose changes (when it is an observable collection)
// it passes on, so that the view's tabs follow it.
using System.Collections;
using System.Collections.Specialized;

namespace DevExpress.Maui.Controls.Internal;

class TabViewItemsSource
{
    public TabViewItemsSource(IEnumerable list) => UpdateDataSource(list);

    public IEnumerable List { get; private set; }

    public event NotifyCollectionChangedEventHandler CollectionChanged;

    public void UpdateDataSource(IEnumerable list)
    {
        if (List is INotifyCollectionChanged old)
            old.CollectionChanged -= OnListChanged;
        List = list;
        if (list is INotifyCollectionChanged observable)
            observable.CollectionChanged += OnListChanged;
    }

    void OnListChanged(object sender, NotifyCollectionChangedEventArgs e) => CollectionChanged?.Invoke(sender, e);
}
