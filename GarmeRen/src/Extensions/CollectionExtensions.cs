/*
 * Extension helpers over lists, arrays, dictionaries and sequences: bulk adds, null-tolerant
 * lookups and counts, in-place reordering, per-item callbacks and duplicate detection. Each method
 * works only on the collection passed to it and keeps no state between calls. The reordering
 * helpers change the given list in place, and FindAndMoveElement passes its work to MoveElement.
 */
using System.Collections;
using GarmeRen.SportyForms;

namespace GarmeRen.Extensions
{
    public static class CollectionExtensions
    {
        /// <summary>
        /// Adds items one at a time, so the observable collection raises a change notification for
        /// each item rather than one for the batch.
        /// </summary>
        public static void AddRange<T>(this System.Collections.ObjectModel.ObservableCollection<T> observable, ICollection<T> items)
        {
            foreach (var item in items)
            {
                observable.Add(item);
            }
        }

        public static void Each<T>(this IEnumerable<T> collection, Action<T> callBack)
        {
            foreach (var item in collection)
            {
                // A null callback is skipped, but the sequence is still enumerated to the end.
                callBack?.Invoke(item);
            }
        }

        /// <summary>
        /// Returns default both for a null dictionary and for a missing key, so a stored default
        /// value cannot be told apart from a missing one.
        /// </summary>
        public static TValue? GetOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key)
        {
            if (dictionary is null)
            {
                return default;
            }

            if (!dictionary.TryGetValue(key, out var value))
            {
                return default;
            }

            return value;
        }

        public static void MoveElement<T>(this List<T> list, T item, int index) where T : class
        {
            // An index at or past the end moves the item to the end. Remove drops only the first
            // occurrence, and if the item was absent, Add still appends it.
            if (index >= list.Count)
            {
                list.Remove(item);
                list.Add(item);
                return;
            }

            var itemToMoveIndex = list.IndexOf(item);
            if (itemToMoveIndex is not -1)
            {
                list.RemoveAt(itemToMoveIndex);
                // The index applies after the removal: moving A to 2 in [A,B,C,D] gives [B,C,D],
                // then [B,C,A,D].
                list.Insert(index, item);
                return;
            }

            // An item not yet in the list is inserted, so the list grows by one; a negative index
            // throws.
            list.Insert(index, item);
        }

        /// <summary>
        /// Updates collection
        /// </summary>
        public static void FindAndMoveElement(this List<string> list, string name, int index)
        {
            // A name that is not in the list leaves it untouched, whereas MoveElement would insert
            // the item.
            var item = list.FirstOrDefault(x => x == name);

            if (item is not null)
            {
                list.MoveElement(item, index);
            }
        }

        /// <summary>
        /// Walks the whole sequence; a null source, an empty sequence and a null last element all
        /// return null.
        /// </summary>
        public static object? Last(this IEnumerable source)
        {
            if (source is null)
            {
                return null;
            }

            var enumerator = source.GetEnumerator();
            object? item = null;
            while (enumerator.MoveNext())
            {
                item = enumerator.Current;
            }

            return item;
        }

        public static int GetCount(this IEnumerable source)
        {
            var count = 0;

            if (source is null)
            {
                return count;
            }

            var enumerator = source.GetEnumerator();

            while (enumerator.MoveNext())
            {
                count++;
            }

            return count;
        }

        /// <summary>
        /// An empty collection gives 0 instead of the exception Max throws; otherwise negative
        /// values pass through, so [-3,-1] yields -1.
        /// </summary>
        public static int BetterMax<T>(this ICollection<T> list, Func<T, int> selector) =>
            list.Count is 0 ? 0 : list.Max(selector);

        public static SportyFormSection? SectionWithQuestion(this SportyFormSection[] sections, int questionId)
            => sections.FirstOrDefault(x => x.Questions.Any(q => q.Id == questionId));

        public static void MoveToTop<T>(this List<T> list, int index)
        {
            // Shifts every element before index one slot to the right, then puts the item first:
            // index 2 on [A,B,C,D] gives [C,A,B,D]. Index 0 changes nothing, and an out-of-range
            // index throws.
            var item = list[index];
            for (var i = index; i > 0; i--)
            {
                list[i] = list[i - 1];
            }

            list[0] = item;
        }

        public static void With<T>(this IList<T> collection, Action<T> callBack)
        {
            // Count is read on every pass, so a callback that adds or removes items changes how
            // far the loop runs.
            for (var i = 0; i < collection.Count; i++)
            {
                callBack?.Invoke(collection[i]);
            }
        }

        public static bool AnySafe<T>(this IEnumerable<T>? collection)
        {
            if (collection is null)
            {
                return false;
            }

            return collection.Any();
        }

        /// <summary>
        /// Unlike normal index access between boundries, this one won't throw an exception and is null safe. Reference types can return null
        /// </summary>
        public static T? Get<T>(this IList<T>? collection, int index)
        {
            if (collection is null)
            {
                return default;
            }

            // Value types fall back to their default, so Get on [5,6] at index 2 returns 0, the
            // same as a stored 0.
            return (index >= 0 && index <= collection.Count - 1) ? collection[index] : default;
        }

        public static void With<T>(this T[] collection, Action<T> callBack)
        {
            for (var i = 0; i < collection.Length; i++)
            {
                callBack?.Invoke(collection[i]);
            }
        }

        public static void ForEach<T>(this T[] collection, Action<T> callBack)
        {
            for (var i = 0; i < collection.Length; i++)
            {
                callBack?.Invoke(collection[i]);
            }
        }

        public static bool HasDuplicates(this IEnumerable<string> list, bool ignoreEmpty = true)
        {
            // Strings are compared with ordinal, case-sensitive equality: [a,A] has no duplicates,
            // while [a,a] has. When ignoreEmpty is true, entries for which HasValue() is false are
            // dropped first.
            var items = ignoreEmpty ? list.Where(x => x.HasValue()).ToArray() : list.ToArray();
            if (items.Count() != items.Distinct().Count())
            {
                return true;
            }

            return false;
        }

        public static T[] Duplicates<T, TKey>(this IEnumerable<T> list, Func<T, TKey> groupBy, bool ignoreEmpty = true)
        {
            var groups = list.GroupBy(groupBy);

            if (ignoreEmpty)
            {
                // A null key formats to an empty string, so its group is dropped along with groups
                // whose keys are whitespace.
                groups = groups.Where(grp => !string.IsNullOrWhiteSpace($"{grp.Key}"));
            }

            // Every member of a repeated group is returned, not only the extras: keys x,x,y yield
            // both x items.
            return groups
                .Where(grp => grp.Count() > 1)
                .SelectMany(grp => grp)
                .ToArray();
        }
    }
}
