// Stand-in for DevExpress.Maui.DataGrid's grouping and tap types: GroupDescriptor and DataGridGestureEventArgs.
using DevExpress.Data;

namespace DevExpress.Maui.DataGrid;

public class GroupDescriptor
{
    public string FieldName { get; set; }
    public DataColumnSortOrder GroupSortOrder { get; set; } = DataColumnSortOrder.Ascending;
}

public class DataGridGestureEventArgs : EventArgs
{
    public DataGridGestureEventArgs(object item, int rowHandle, GridColumn column)
    {
        Item = item;
        RowHandle = rowHandle;
        Column = column;
    }

    public object Item { get; }
    public int RowHandle { get; }
    public GridColumn Column { get; }
}

public enum NewItemRowPosition
{
    None,
    Top,
    Bottom
}

public enum EditMode
{
    None,
    Cell,
    Row
}
