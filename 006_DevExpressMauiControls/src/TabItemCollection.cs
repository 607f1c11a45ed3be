/*
 * Holds a TabView's tabs, either edited directly through IList or generated from an items source
 * as one TabViewItem per item, with that item as BindingContext. While a source is set, the
 * interface members refuse changes. The private Add, Insert, RemoveAt, Set and Clear skip that
 * check and keep the tabs in step with the source's change notifications. Every tab entering the
 * list is attached to the parent TabView, and every tab leaving is detached. Each change raises
 * CollectionChanged with the parent as sender, except between BeginUpdate and EndUpdate, where
 * single events are dropped and EndUpdate sends one Reset.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

namespace DevExpress.Maui.Controls {
	internal class TabItemCollection : IList<TabViewItem> {
		const string EXCEPTION_MSG = "Readonly collection modification is not allowed.";

		readonly List<TabViewItem> tabItems;
		readonly Internal.TabViewItemsSource itemsSourceWrapper;
		readonly TabView parent;

		/// <summary>
		/// SetItemsSource sets this to true when it receives an enumerable source and to false
		/// otherwise.
		/// </summary>
		public bool IsReadOnly { get; set; }

		int ICollection<TabViewItem>.Count => tabItems.Count;

		TabViewItem IList<TabViewItem>.this[int index] {
			get {
				return tabItems[index];
			}
			set {
				if(IsReadOnly)
					throw new InvalidOperationException(EXCEPTION_MSG);
				Set(index, value);
			}
		}
		int IList<TabViewItem>.IndexOf(TabViewItem item) {
			return tabItems.IndexOf(item);
		}
		void IList<TabViewItem>.Insert(int index, TabViewItem item) {
			if(IsReadOnly)
				throw new InvalidOperationException(EXCEPTION_MSG);
			Insert(index, item);
		}
		void IList<TabViewItem>.RemoveAt(int index) {
			if(IsReadOnly)
				throw new InvalidOperationException(EXCEPTION_MSG);
			RemoveAt(index);
		}

		void ICollection<TabViewItem>.Add(TabViewItem item) {
			if(IsReadOnly)
				throw new InvalidOperationException(EXCEPTION_MSG);
			Add(item);
		}
		void ICollection<TabViewItem>.Clear() {
			if(IsReadOnly)
				throw new InvalidOperationException(EXCEPTION_MSG);
			Clear();
		}
		bool ICollection<TabViewItem>.Contains(TabViewItem item) {
			return tabItems.Contains(item);
		}
		void ICollection<TabViewItem>.CopyTo(TabViewItem[] array, int arrayIndex) {
			tabItems.CopyTo(array, arrayIndex);
		}
		bool ICollection<TabViewItem>.Remove(TabViewItem item) {
			if(IsReadOnly)
				throw new InvalidOperationException(EXCEPTION_MSG);
			return Remove(item);
		}
		IEnumerator<TabViewItem> IEnumerable<TabViewItem>.GetEnumerator() {
			return tabItems.GetEnumerator();
		}
		IEnumerator IEnumerable.GetEnumerator() {
			return tabItems.GetEnumerator();
		}

		/// <summary>
		/// True only between BeginUpdate and EndUpdate, a pair that only SetItemsSource uses.
		/// </summary>
		bool isBatchUpdate = false;

		public TabItemCollection(TabView parent) {
			itemsSourceWrapper = new Internal.TabViewItemsSource(null);
			tabItems = new List<TabViewItem>();
			IsReadOnly = false;
			this.parent = parent;
		}

		/// <summary>
		/// Returns the live list rather than a copy, typed as the base TabItem.
		/// </summary>
		internal IReadOnlyList<TabItem> AsReadOnlyList() => tabItems;

		/// <summary>
		/// A null or non-enumerable value leaves the collection empty and editable. Whatever is
		/// passed, listeners see only the single Reset that EndUpdate sends.
		/// </summary>
		public void SetItemsSource(object newItemsSource) {
			BeginUpdate();
			if(itemsSourceWrapper.List != null)
				itemsSourceWrapper.CollectionChanged -= ItemsSourceCollectionChanged;
			Clear();
			var source = newItemsSource as IEnumerable;
			if(source != null) {
				IsReadOnly = true;
				// Tabs are built in a side list and added in one step, then attached like Add and
				// Insert do.
				var tabs = new List<TabViewItem>();
				foreach(var item in source) {
					tabs.Add(new TabViewItem() { BindingContext = item });
				}
				tabItems.AddRange(tabs);
				foreach(var tab in tabs)
					UpdateItemSettings(tab);
				itemsSourceWrapper.UpdateDataSource(source);
				itemsSourceWrapper.CollectionChanged += ItemsSourceCollectionChanged;
			} else
				IsReadOnly = false;
			EndUpdate();
		}

		/// <summary>
		/// The old tab is detached before the new one is attached, and both are reported in one
		/// Replace event at the same index.
		/// </summary>
		void Set(int index, TabViewItem item) {
			var old = tabItems[index];
			UpdateItemSettings(old, false);
			tabItems[index] = item;
			UpdateItemSettings(item);
			if(!isBatchUpdate)
				CollectionChanged?.Invoke(parent, Internal.NotifyTabItemCollectionChangedEventArgs.ReplaceEventArgs(index, item, old));
		}

		void Add(TabViewItem item) {
			// A null item is ignored silently, with no tab and no event.
			if(item == null) return;
			UpdateItemSettings(item);
			tabItems.Add(item);
			// The new tab is last, so the event index is Count - 1, for example 3 when a fourth
			// tab is added.
			if(!isBatchUpdate)
				CollectionChanged?.Invoke(parent, Internal.NotifyTabItemCollectionChangedEventArgs.AddEventArgs(tabItems.Count - 1, item));
		}

		void Insert(int index, TabViewItem item) {
			if(item == null) return;
			UpdateItemSettings(item);
			tabItems.Insert(index, item);
			if(!isBatchUpdate)
				CollectionChanged?.Invoke(parent, Internal.NotifyTabItemCollectionChangedEventArgs.AddEventArgs(index, item));
		}
		/// <summary>
		/// Public, so it skips the read-only check that the ICollection version makes. The item is
		/// detached before the lookup, so an item not in the list is still detached, returns false
		/// and raises no event.
		/// </summary>
		public bool Remove(TabViewItem item) {
			UpdateItemSettings(item, false);
			var index = tabItems.IndexOf(item);
			if(index >= 0) {
				var result = tabItems.Remove(item);
				if(!isBatchUpdate)
					CollectionChanged?.Invoke(parent, Internal.NotifyTabItemCollectionChangedEventArgs.RemoveEventArgs(index, item));
				return result;
			}
			else
				return false;
		}
		void RemoveAt(int index) {
			TabViewItem item = null;
			// For an index at or past Count, the detach is skipped and List.RemoveAt then throws.
			if(tabItems.Count > index) {
				item = tabItems[index];
				UpdateItemSettings(item, false);
			}
			tabItems.RemoveAt(index);
			if(!isBatchUpdate)
				CollectionChanged?.Invoke(parent, Internal.NotifyTabItemCollectionChangedEventArgs.RemoveEventArgs(index, item));
		}
		void Clear() {
			// An empty list raises no Reset.
			if(tabItems.Count == 0) return;
			foreach(var item in tabItems) {
				UpdateItemSettings(item, false);
			}
			tabItems.Clear();
			if(!isBatchUpdate)
				CollectionChanged?.Invoke(parent, Internal.NotifyTabItemCollectionChangedEventArgs.ResetEventArgs());
		}

		public event Internal.NotifyTabItemCollectionChangedEventHandler CollectionChanged;

		void BeginUpdate() {
			isBatchUpdate = true;
		}
		void EndUpdate() {
			isBatchUpdate = false;
			CollectionChanged?.Invoke(parent, Internal.NotifyTabItemCollectionChangedEventArgs.ResetEventArgs());
		}

		void UpdateItemSettings(TabViewItem item, bool isAddOperation = true) {
			if(isAddOperation)
				item?.Attach(parent);
			else
				item?.Detach();
		}
		void ItemsSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			switch (e.Action) {
				case NotifyCollectionChangedAction.Add: {
					// New items are appended only when they start at the current tab count.
					// Otherwise each is inserted at its own position, so two items added at 2 go
					// to 2 and 3.
					bool isAddToEnd = e.NewStartingIndex == tabItems.Count;
					for(int i = 0; i < e.NewItems.Count; i++) {
						var item = new TabViewItem() { BindingContext = e.NewItems[i] };
						if(isAddToEnd)
							Add(item);
						else
							Insert(e.NewStartingIndex + i, item);
					}
				}
				break;
				case NotifyCollectionChangedAction.Remove: 
					// Removing from the last affected index down keeps the earlier indices valid.
					// Two items removed at 1 remove tab 2 first, then tab 1.
					for(int i = e.OldItems.Count - 1; i >= 0; i--)
						RemoveAt(e.OldStartingIndex + i);
					break;
				case NotifyCollectionChangedAction.Replace:
					// Unequal counts or a negative start index rebuild every tab from the
					// wrapper's current list. Otherwise each tab in the range is replaced by a new
					// tab for its new item.
					if(e.NewItems.Count != e.OldItems.Count || e.NewStartingIndex < 0) {
						SetItemsSource(itemsSourceWrapper.List);
					} else {
						for(int i = 0; i < e.NewItems.Count; i++)
							Set(e.NewStartingIndex + i, new TabViewItem() { BindingContext = e.NewItems[i] });
					}
					break;
				case NotifyCollectionChangedAction.Reset:
					// Only clears the tabs; no tabs are rebuilt from the source here.
					Clear();
					break;
				// Each RemoveAt and Insert raises its own event, since no batch is active here.
				case NotifyCollectionChangedAction.Move: {
					if(e.OldStartingIndex == e.NewStartingIndex)
						break;
					// Moving forward processes items from last to first, with index running n-1..0.
					// Each removal shifts only later tabs left, so earlier block items stay at
					// old + index.
					if(e.OldStartingIndex < e.NewStartingIndex) {
						for(int i = e.NewItems.Count - 1; i >= 0;  i--) {
							int index = i;
							var item = tabItems[e.OldStartingIndex + index];
							RemoveAt(e.OldStartingIndex + index);
							Insert(e.NewStartingIndex + index, item);
						}
					} else {
						// Moving backward runs first to last. For tabs a to f moving d and e from
						// 3 to 1, d goes to 1, giving a,d,b,c,e,f. Then e, still at 4, goes to 2.
						for(int i = 0; i < e.NewItems.Count; i++) {
							var item = tabItems[e.OldStartingIndex + i];
							RemoveAt(e.OldStartingIndex + i);
							Insert(e.NewStartingIndex + i, item);
						}
					}
				}
				break;
			}
		}
	}
}
