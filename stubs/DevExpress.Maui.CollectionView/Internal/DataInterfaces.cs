// Part of the DevExpress.Maui.CollectionView stand-in: what the list's data adapter (005's ListViewDataAdapter) asks of the rows it
// shows. Data rows have handles from 0 up (their index in the source); group rows have negative handles; int.MinValue is no row.
using System;
using System.Collections.Generic;

namespace DevExpress.Maui.CollectionView.Internal;

public interface IDataGridDataProvider
{
    int VisibleRowCount { get; }
    bool IsSorted { get; }
    bool IsGrouped { get; }
    int GetRowHandleByVisibleIndex(int visibleIndex);
    int GetVisibleIndexByRowHandle(int rowHandle);
    object GetRow(int rowHandle);
    int FindRow(object row);
    int FindRow(Predicate<object> predicate);
    int GetSourceRowIndex(int rowHandle);
    int GetRowHandle(int sourceRowIndex);
    object GetCellValue(int rowHandle, string fieldName);
    void SetCellValue(int rowHandle, string fieldName, object value);
    bool IsGroupCollapsed(int rowHandle);
    int GetChildRowCount(int groupRowHandle);
    int GetChildRowHandle(int groupRowHandle, int childIndex);
    void MoveRow(int sourceRowHandle, int targetRowHandle, Dictionary<string, object> sortFieldValues);
}

public interface IDataSourceRow
{
    void SetFieldValue(string fieldName, object value);
}

// How rows fall into groups: by the field's value, by its first letter, or by the date of a date and time.
public enum DataGroupInterval
{
    Value,
    Alphabetical,
    Date
}

public interface IDataGrid
{
    public interface IColumn
    {
        string FieldName { get; }
        DataGroupInterval GroupInterval { get; }
    }
}

public enum DataItemType
{
    DataItem,
    GroupItem
}
