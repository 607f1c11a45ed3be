// Part of the DevExpress.Maui.CollectionView stand-in: the sort and group rules of a DXCollectionView; a change to a rule re-sorts
// or regroups the list.
using DevExpress.Data;
using DevExpress.Maui.CollectionView.Internal;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.CollectionView;

public class SortDescription : BindableObject
{
    public static readonly BindableProperty FieldNameProperty = BindableProperty.Create(nameof(FieldName), typeof(string), typeof(SortDescription));
    public static readonly BindableProperty SortOrderProperty = BindableProperty.Create(nameof(SortOrder), typeof(DataColumnSortOrder), typeof(SortDescription), DataColumnSortOrder.Ascending);

    public string FieldName { get => (string)GetValue(FieldNameProperty); set => SetValue(FieldNameProperty, value); }
    public DataColumnSortOrder SortOrder { get => (DataColumnSortOrder)GetValue(SortOrderProperty); set => SetValue(SortOrderProperty, value); }
}

public class GroupDescription : SortDescription, IDataGrid.IColumn
{
    public static readonly BindableProperty DisplayFormatProperty = BindableProperty.Create(nameof(DisplayFormat), typeof(string), typeof(GroupDescription));
    public static readonly BindableProperty GroupIntervalProperty = BindableProperty.Create(nameof(GroupInterval), typeof(DataGroupInterval), typeof(GroupDescription), DataGroupInterval.Value);

    // The caption's format, with the group value as {0}; none gives "Field: value".
    public string DisplayFormat { get => (string)GetValue(DisplayFormatProperty); set => SetValue(DisplayFormatProperty, value); }
    public DataGroupInterval GroupInterval { get => (DataGroupInterval)GetValue(GroupIntervalProperty); set => SetValue(GroupIntervalProperty, value); }
}
