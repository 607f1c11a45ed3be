// Stand-in for the DevExpress enums and event args the app uses: sort order, selection mode, current-item and selection changes.
using System.Collections.Generic;

namespace DevExpress.Data
{
    public enum DataColumnSortOrder
    {
        None,
        Ascending,
        Descending
    }
}

namespace DevExpress.Maui.CollectionView
{
    public enum SelectionMode
    {
        None,
        Single,
        Multiple
    }

    public class CurrentItemChangedEventArgs : EventArgs
    {
        public CurrentItemChangedEventArgs(object oldItem, object currentItem)
        {
            OldItem = oldItem;
            CurrentItem = currentItem;
        }

        public object OldItem { get; }
        public object CurrentItem { get; }
    }
}

namespace DevExpress.Maui.Controls
{
    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(IReadOnlyList<object> previousSelection, IReadOnlyList<object> currentSelection)
        {
            PreviousSelection = previousSelection ?? Array.Empty<object>();
            CurrentSelection = currentSelection ?? Array.Empty<object>();
        }

        public IReadOnlyList<object> PreviousSelection { get; }
        public IReadOnlyList<object> CurrentSelection { get; }
    }
}
