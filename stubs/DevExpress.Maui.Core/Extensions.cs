// Stand-in for the DevExpress collection helpers the app calls: FindIndex on any sequence, InsertRange on an ObservableCollection.
using System.Collections.ObjectModel;

namespace DevExpress.Data.Extensions
{
    public static class EnumerableExtensions
    {
        public static int FindIndex<T>(this IEnumerable<T> source, Func<T, bool> predicate)
        {
            var index = 0;
            foreach (var item in source)
            {
                if (predicate(item))
                    return index;
                index++;
            }
            return -1;
        }
    }
}

namespace DevExpress.Maui.Core.Internal
{
    public static class CollectionExtensions
    {
        public static void InsertRange<T>(this ObservableCollection<T> collection, int index, IEnumerable<T> items)
        {
            foreach (var item in items.ToList())
                collection.Insert(index++, item);
        }
    }
}
