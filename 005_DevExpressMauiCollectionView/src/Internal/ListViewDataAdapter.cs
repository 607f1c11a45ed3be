/*
 * Adapts a grid-style data provider to the list view's adapter interface. Visible indexes map to
 * row handles, and row handles map to rows, field values and group data. A negative handle other
 * than int.MinValue marks a group row, while int.MinValue means not found. GetInfo turns each
 * visible position into what gets rendered, based on the view's templates and display settings.
 * The drag and drop checks compare sort and group values, and MoveItemByItemHandles passes the
 * target's values to MoveRow when the view allows sorted items to be moved.
 */
using System;
using System.Collections.Generic;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.CollectionView.Internal {
	public class ListViewDataAdapter : IListViewDataAdapter {
		/// <summary>
		/// Every lookup and edit in this class is delegated to this provider.
		/// </summary>
		readonly IDataGridDataProvider data;
		readonly DXCollectionView collectionView;
		public ListViewDataAdapter(IDataGridDataProvider data, DXCollectionView collectionView) {
			this.data = data;
			this.collectionView = collectionView;
		}
		public int ItemCount {
			get { return data.VisibleRowCount; }
		}
		public object GetItemByVisibleIndex(int visibleIndex) {
			var rowHandle = data.GetRowHandleByVisibleIndex(visibleIndex);
			return data.GetRow(rowHandle);
		}
		public bool FindItemHandle(object item, out int rowHandle) {
			rowHandle = data.FindRow(item);
			// int.MinValue is the not-found handle, which is why IsGroupItem excludes it.
			return rowHandle != int.MinValue;
		}
		public int GetSourceItemIndex(int itemHandle) {
			return data.GetSourceRowIndex(itemHandle);
		}
		public int GetItemHandle(int sourceItemIndex) {
			return data.GetRowHandle(sourceItemIndex);
		}
		public int FindItemHandle(Predicate<object> predicate) {
			return data.FindRow(predicate);
		}
		public int GetVisibleIndexByRowHandle(int rowHandle) {
			return data.GetVisibleIndexByRowHandle(rowHandle);
		}
		public int GetRowHandleByVisibleIndex(int visibleIndex) {
			return data.GetRowHandleByVisibleIndex(visibleIndex);
		}
		public object GetFieldValue(int itemHandle, string fieldName) {
			return data.GetCellValue(itemHandle, fieldName);
		}
		public void SetFieldValue(int itemHandle, string fieldName, object value) {
			data.SetCellValue(itemHandle, fieldName, value);
		}
		/// <summary>
		/// For example, handle -1 gives GroupItem and handle 5 gives DataItem.
		/// </summary>
		public DataItemType GetItemType(int index) {
			int rowHandle = GetRowHandleByVisibleIndex(index);
			if(IsGroupItem(rowHandle))
				return DataItemType.GroupItem;
			return DataItemType.DataItem;
		}
		public object GetInfo(int visibleIndex) {
			int rowHandle = GetRowHandleByVisibleIndex(visibleIndex);
			object row = GetItemByVisibleIndex(visibleIndex);
			switch(GetItemType(visibleIndex)) {
				case DataItemType.DataItem:
					// With an item template the raw row is returned for binding; otherwise a
					// text-bearing ItemViewInfo is built.
					if(collectionView.ItemTemplate != null)
						return row;
					if(string.IsNullOrEmpty(collectionView.DisplayMember))
						return new ItemViewInfo(row, row != null ? row.ToString() : null, rowHandle);
					object cellValue = GetFieldValue(rowHandle, collectionView.DisplayMember);
					var displayText = collectionView.GetDisplayText(cellValue, rowHandle, collectionView.DisplayMember);
					return new ItemViewInfo(row, displayText, rowHandle);
				case DataItemType.GroupItem:
					object groupValue;
					string displayValue = collectionView.GetGroupDisplayText(rowHandle, out groupValue);
					string displayFormat = collectionView.GroupDescription.DisplayFormat;
					string groupFieldName = SplitStringHelper.SplitPascalCaseString(collectionView.GroupDescription.FieldName);
					string captionFormat = "";
					// With no DisplayFormat the default caption format receives the split field
					// name and the display value; otherwise the custom format is applied to the
					// raw group value.
					if(string.IsNullOrEmpty(displayFormat)) {
						captionFormat = ListViewDisplayFormatProvider.Instance.GroupCaptionDisplayFormat;
						captionFormat = string.Format(captionFormat, groupFieldName, displayValue);
					} else
						captionFormat = ListViewDisplayFormatProvider.Instance.GetDisplayText(displayFormat, groupValue);
					bool groupCollapsed = data.IsGroupCollapsed(rowHandle);
					// The cast requires the GroupDescription to implement IDataGrid.IColumn so its
					// GroupInterval can be read.
					var groupInfo = new GroupInfo(collectionView, rowHandle, groupFieldName, groupValue, displayValue, captionFormat, groupCollapsed, ((IDataGrid.IColumn)collectionView.GroupDescription).GroupInterval);
					if(collectionView.GroupHeaderTemplate != null)
						return groupInfo;
					return new GroupItemViewInfo(groupInfo);
			}
			return null;
		}
		public void MoveItem(int sourceVisibleIndex, int targetVisibleIndex) {
			if(sourceVisibleIndex == targetVisibleIndex) return;
			int sourceRowHandle = GetRowHandleByVisibleIndex(sourceVisibleIndex);
			int targetRowHandle = GetRowHandleByVisibleIndex(targetVisibleIndex);
			MoveItemByItemHandles(sourceRowHandle, targetRowHandle);
		}
		public void MoveItemByItemHandles(int sourceItemHandle, int targetItemHandle) {
			int targetValuesItemHandle = GetTargetValuesItemHandle(sourceItemHandle, targetItemHandle);
			// The sort and group values are captured from the item that supplies them, and only
			// when sorted items may be dragged; otherwise MoveRow receives null.
			Dictionary<string, object> sortFieldValues = collectionView.AllowDragDropSortedItems ? GetSortFieldValues(targetValuesItemHandle) : null;
			data.MoveRow(sourceItemHandle, targetItemHandle, sortFieldValues);
		}
		public bool IsGroupItem(int rowHandle) {
			return rowHandle != int.MinValue && rowHandle < 0;
		}
		public bool CanDragItem(int visibleIndex) {
			int rowHandle = GetRowHandleByVisibleIndex(visibleIndex);
			if(IsGroupItem(rowHandle)) return false;
			return true;
		}
		public bool CanDropItem(int fromVisibleIndex, int visibleIndex) {
			// Unless dragging sorted items is allowed, sorted or grouped data accepts a drop only
			// between items whose sort and group values match, which keeps the order intact.
			if(!collectionView.AllowDragDropSortedItems && (data.IsSorted || data.IsGrouped))
				if(!HasItemsSameSortValues(fromVisibleIndex, visibleIndex)) return false;
			if(data.IsGrouped && visibleIndex == 0) return false;
			return true;
		}
		public int GetChildItemCount(int groupItemHandle) {
			return data.GetChildRowCount(groupItemHandle);
		}
		public int GetChildItemHandle(int groupItemHandle, int childIndex) {
			return data.GetChildRowHandle(groupItemHandle, childIndex);
		}
		bool HasItemsSameSortValues(int fromVisibleIndex, int visibleIndex) {
			Dictionary<string, object> firstItemSortValues = GetSortFieldValues(GetRowHandleByVisibleIndex(fromVisibleIndex));
			Dictionary<string, object> secondItemSortValues = GetSortFieldValues(GetRowHandleByVisibleIndex(visibleIndex));
			// Only the first item's keys are checked, which is enough because both dictionaries
			// come from the same descriptions. Equals also handles null values. The dictionaries
			// are non-null here because the caller runs this only when the data is sorted or
			// grouped.
			foreach(string fieldName in firstItemSortValues.Keys)
				if(!Equals(firstItemSortValues[fieldName], secondItemSortValues[fieldName]))
					return false;
			return true;
		}
		Dictionary<string, object> GetSortFieldValues(int rowHandle) {
			// Returns null when the data is neither sorted nor grouped, so callers must check for
			// null or call this only under sorting or grouping.
			if(!data.IsSorted && !data.IsGrouped) return null;
			Dictionary<string, object> sortValues = new Dictionary<string, object>();
			foreach(SortDescription sortDescription in collectionView.SortDescriptions) {
				sortValues[sortDescription.FieldName] = GetFieldValue(rowHandle, sortDescription.FieldName);
			}
			GroupDescription groupDescription = collectionView.GroupDescription;
			if(groupDescription != null)
				sortValues[groupDescription.FieldName] = GetFieldValue(rowHandle, groupDescription.FieldName);
			return sortValues;
		}
		void SetSortFieldValues(Dictionary<string, object> sortFieldValues, IDataSourceRow itemData) {
			if(sortFieldValues == null) return;
			foreach(string fieldName in sortFieldValues.Keys)
				itemData.SetFieldValue(fieldName, sortFieldValues[fieldName]);
		}
		int GetTargetValuesItemHandle(int sourceRowHandle, int targetRowHandle) {
			// A data-row target supplies its own values; a group header defers to its first child.
			if(!IsGroupItem(targetRowHandle)) return targetRowHandle;
			int firstChildHandle = GetChildItemHandle(targetRowHandle, 0);
			// For example, with a first child handle of 4, a source handle of 6 gives 3 and a
			// source handle of 2 gives 4.
			if(sourceRowHandle >= firstChildHandle) firstChildHandle--;
			return firstChildHandle;
		}
	}
}
