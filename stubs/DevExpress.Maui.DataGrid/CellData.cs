// Stand-in for DevExpress.Maui.DataGrid.CellData and CellContainer: what a cell template binds to (the row item and the column's value).
using System.Collections;
using System.Reflection;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.DataGrid;

public class CellData
{
    public CellData(object item, string fieldName, int rowHandle)
    {
        Item = item;
        FieldName = fieldName;
        RowHandle = rowHandle;
        Value = ReadField(item, fieldName);
    }

    public object Item { get; }
    public string FieldName { get; }
    public int RowHandle { get; }
    public object Value { get; }

    internal static object ReadField(object item, string fieldName)
    {
        if (item == null || string.IsNullOrEmpty(fieldName))
            return null;
        object current = item;
        foreach (var part in fieldName.Split('.'))
        {
            if (current == null)
                return null;
            if (current is IDictionary dictionary)
            {
                current = dictionary.Contains(part) ? dictionary[part] : null;
                continue;
            }
            var property = current.GetType().GetProperty(part, BindingFlags.Public | BindingFlags.Instance);
            current = property?.GetValue(current);
        }
        return current;
    }
}

public class CellContainer : ContentView
{
    public static readonly BindableProperty ItemProperty = BindableProperty.Create(
        nameof(Item), typeof(object), typeof(CellContainer), null);

    public object Item { get => GetValue(ItemProperty); set => SetValue(ItemProperty, value); }
}
