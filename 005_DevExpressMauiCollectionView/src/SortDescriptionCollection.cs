/*
 * Tracks list changes and edits inside each sort description. Inserts and replacements subscribe
 * the new item, while removals, replacements and clears unsubscribe the old one, skipping nulls.
 * Item changes are re-raised through an internal event with the original sender.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace DevExpress.Maui.CollectionView {
	public class SortDescriptionCollection : ObservableCollection<SortDescription> {
		public SortDescriptionCollection() { }
		internal event PropertyChangedEventHandler SortDescriptionPropertyChanged;
		protected override void InsertItem(int index, SortDescription item) {
			SubscribeItemEvents(item);
			base.InsertItem(index, item);
		}
		protected override void SetItem(int index, SortDescription item) {
			UnsubscribeItemEvents(base[index]);
			base.SetItem(index, item);
			SubscribeItemEvents(item);
		}
		protected override void RemoveItem(int index) {
			UnsubscribeItemEvents(base[index]);
			base.RemoveItem(index);
		}
		protected override void ClearItems() {
			// Handlers must be detached before base.ClearItems empties the list; afterwards the
			// old items can no longer be reached.
			for(int i = 0; i < Count; i++) UnsubscribeItemEvents(base[i]);
			base.ClearItems();
		}
		void SubscribeItemEvents(SortDescription item) {
			if(item != null) item.PropertyChanged += OnItemPropertyChanged;
		}
		void UnsubscribeItemEvents(SortDescription item) {
			if(item != null) item.PropertyChanged -= OnItemPropertyChanged;
		}
		void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e) {
			SortDescriptionPropertyChanged?.Invoke(sender, e);
		}
	}
}
