// Part of the DevExpress.Maui.Controls stand-in: a change to a TabView's tabs: a tab added, removed or replaced at an index, or all reset.
using System.Collections.Specialized;

namespace DevExpress.Maui.Controls.Internal;

public delegate void NotifyTabItemCollectionChangedEventHandler(object sender, NotifyTabItemCollectionChangedEventArgs e);

public class NotifyTabItemCollectionChangedEventArgs : EventArgs
{
    NotifyTabItemCollectionChangedEventArgs(NotifyCollectionChangedAction action, int index, TabViewItem newItem, TabViewItem oldItem) =>
        (Action, Index, NewItem, OldItem) = (action, index, newItem, oldItem);

    public NotifyCollectionChangedAction Action { get; }
    public int Index { get; }
    public TabViewItem NewItem { get; }
    public TabViewItem OldItem { get; }

    internal static NotifyTabItemCollectionChangedEventArgs AddEventArgs(int index, TabViewItem item) => new(NotifyCollectionChangedAction.Add, index, item, null);
    internal static NotifyTabItemCollectionChangedEventArgs RemoveEventArgs(int index, TabViewItem item) => new(NotifyCollectionChangedAction.Remove, index, null, item);
    internal static NotifyTabItemCollectionChangedEventArgs ReplaceEventArgs(int index, TabViewItem item, TabViewItem old) => new(NotifyCollectionChangedAction.Replace, index, item, old);
    internal static NotifyTabItemCollectionChangedEventArgs ResetEventArgs() => new(NotifyCollectionChangedAction.Reset, -1, null, null);
}
