// Part of the DevExpress.Maui.CollectionView stand-in: a DXCollectionView's rows, from its ItemsSource, sorted by its
// SortDescriptions and grouped by its GroupDescription. A data row's handle is its index in the source; group g's handle is -(g + 1).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data;

namespace DevExpress.Maui.CollectionView.Internal;

internal class CollectionViewDataProvider : IDataGridDataProvider
{
    private const int NoRow = int.MinValue;

    private readonly DXCollectionView _view;
    private readonly List<Group> _groups = new();
    private List<object> _rows = new();
    private List<int> _visible = new();

    public CollectionViewDataProvider(DXCollectionView view)
    {
        _view = view;
    }

    public int VisibleRowCount => _visible.Count;
    public bool IsSorted => _view.SortDescriptions.Count > 0;
    public bool IsGrouped => _view.GroupDescription != null;

    public void Build()
    {
        _rows = _view.ItemsSource?.Cast<object>().ToList() ?? new List<object>();
        IEnumerable<int> handles = Enumerable.Range(0, _rows.Count);
        IOrderedEnumerable<int> sorted = null;
        // No filter is applied here, so every source item gets a row. DevExpress's list can also
        // filter its items (FilterString), which this stub lacks.
        foreach (var sort in _view.SortDescriptions.Where(s => s != null && s.SortOrder != DataColumnSortOrder.None))
        {
            Func<int, object> key = h => GetCellValue(h, sort.FieldName);
            var descending = sort.SortOrder == DataColumnSortOrder.Descending;
            sorted = sorted == null
                ? (descending ? handles.OrderByDescending(key, Comparer<object>.Default) : handles.OrderBy(key, Comparer<object>.Default))
                : (descending ? sorted.ThenByDescending(key, Comparer<object>.Default) : sorted.ThenBy(key, Comparer<object>.Default));
        }
        var ordered = (sorted ?? handles).ToList();

        _groups.Clear();
        _visible = new List<int>();
        var groupBy = _view.GroupDescription;
        if (groupBy == null)
        {
            _visible.AddRange(ordered);
            return;
        }
        var groups = ordered.GroupBy(h => GroupKey(GetCellValue(h, groupBy.FieldName), groupBy.GroupInterval))
            .Select(g => new Group(g.Key, g.ToList()));
        if (groupBy.SortOrder == DataColumnSortOrder.Ascending)
            groups = groups.OrderBy(g => g.Value, Comparer<object>.Default);
        else if (groupBy.SortOrder == DataColumnSortOrder.Descending)
            groups = groups.OrderByDescending(g => g.Value, Comparer<object>.Default);
        _groups.AddRange(groups);
        for (var g = 0; g < _groups.Count; g++)
        {
            // Here every group's rows follow its header, because no group is ever collapsed.
            // DevExpress's list can collapse and expand groups (CollapseGroup, ExpandGroup), which
            // hides their rows.
            _visible.Add(-(g + 1));
            _visible.AddRange(_groups[g].Rows);
        }
    }

    public int GetRowHandleByVisibleIndex(int visibleIndex) => visibleIndex >= 0 && visibleIndex < _visible.Count ? _visible[visibleIndex] : NoRow;
    public int GetVisibleIndexByRowHandle(int rowHandle) => _visible.IndexOf(rowHandle);
    public object GetRow(int rowHandle) => rowHandle >= 0 && rowHandle < _rows.Count ? _rows[rowHandle] : null;

    public int FindRow(object row)
    {
        var index = _rows.IndexOf(row);
        return index < 0 ? NoRow : index;
    }

    public int FindRow(Predicate<object> predicate)
    {
        var index = _rows.FindIndex(predicate);
        return index < 0 ? NoRow : index;
    }

    public int GetSourceRowIndex(int rowHandle) => rowHandle >= 0 && rowHandle < _rows.Count ? rowHandle : -1;
    public int GetRowHandle(int sourceRowIndex) => sourceRowIndex >= 0 && sourceRowIndex < _rows.Count ? sourceRowIndex : NoRow;

    // A group row's value is its group's, whatever the field.
    public object GetCellValue(int rowHandle, string fieldName)
    {
        if (IsGroupHandle(rowHandle))
            return _groups[-rowHandle - 1].Value;
        var row = GetRow(rowHandle);
        if (row == null || string.IsNullOrEmpty(fieldName))
            return row;
        return row.GetType().GetProperty(fieldName)?.GetValue(row);
    }

    public void SetCellValue(int rowHandle, string fieldName, object value)
    {
        var row = GetRow(rowHandle);
        var property = row?.GetType().GetProperty(fieldName);
        if (property?.CanWrite == true)
            property.SetValue(row, value);
    }

    // Groups are shown expanded.
    public bool IsGroupCollapsed(int rowHandle) => false;
    public int GetChildRowCount(int groupRowHandle) => IsGroupHandle(groupRowHandle) ? _groups[-groupRowHandle - 1].Rows.Count : 0;
    public int GetChildRowHandle(int groupRowHandle, int childIndex) => IsGroupHandle(groupRowHandle) ? _groups[-groupRowHandle - 1].Rows[childIndex] : NoRow;

    // The moved row takes the target's sort and group values (when given) and its place in the source.
    public void MoveRow(int sourceRowHandle, int targetRowHandle, Dictionary<string, object> sortFieldValues)
    {
        if (_view.ItemsSource is not IList source || source.IsReadOnly || source.IsFixedSize || GetRow(sourceRowHandle) == null)
            return;
        if (IsGroupHandle(targetRowHandle))
            targetRowHandle = GetChildRowHandle(targetRowHandle, 0);
        if (sortFieldValues != null)
            foreach (var value in sortFieldValues)
                SetCellValue(sourceRowHandle, value.Key, value.Value);
        var item = source[sourceRowHandle];
        source.RemoveAt(sourceRowHandle);
        source.Insert(Math.Clamp(targetRowHandle, 0, source.Count), item);
        if (source is not System.Collections.Specialized.INotifyCollectionChanged)
            _view.Refresh();
    }

    private bool IsGroupHandle(int rowHandle) => rowHandle != NoRow && rowHandle < 0 && -rowHandle - 1 < _groups.Count;

    private static object GroupKey(object value, DataGroupInterval interval) => interval switch
    {
        DataGroupInterval.Alphabetical when value?.ToString() is { Length: > 0 } text => char.ToUpperInvariant(text[0]).ToString(),
        DataGroupInterval.Date when value is DateTime date => date.Date,
        _ => value
    };

    private sealed record Group(object Value, List<int> Rows);
}
