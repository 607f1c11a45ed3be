// Stand-in for DevExpress.Maui.DataGrid.DataGridView: lays out a header row and one tappable row per item (grouped if asked) as MAUI views.
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Input;
using DevExpress.Data;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using SelectionMode = DevExpress.Maui.CollectionView.SelectionMode;

namespace DevExpress.Maui.DataGrid;

[ContentProperty(nameof(Columns))]
public class DataGridView : ContentView
{
    public static readonly BindableProperty ItemsSourceProperty = Create(nameof(ItemsSource), typeof(object), null, (g, o, n) => g.OnItemsSourceChanged(o, n));
    public static readonly BindableProperty CellAppearanceProperty = Create(nameof(CellAppearance), typeof(CellAppearance), null, (g, o, n) => g.Watch(o, n));
    public static readonly BindableProperty ColumnHeaderAppearanceProperty = Create(nameof(ColumnHeaderAppearance), typeof(ColumnHeaderAppearance), null, (g, o, n) => g.Watch(o, n));
    public static readonly BindableProperty RowHeightProperty = Create(nameof(RowHeight), typeof(double), -1d);
    public static readonly BindableProperty HeaderHeightProperty = Create(nameof(HeaderHeight), typeof(double), -1d);
    public static readonly BindableProperty BorderColorProperty = Create(nameof(BorderColor), typeof(Color), null);
    public static readonly BindableProperty ShowColumnHeadersProperty = Create(nameof(ShowColumnHeaders), typeof(bool), true);
    /// <summary>
    /// ShowGroupPanel, ShowRowHeader, ShowRowsFooter, the two filter flags, FixedColumnCount,
    /// NewItemRowPosition, EditMode and PullToRefreshCommand are only stored in this stub, and
    /// changing them does not rebuild. It draws no group panel, row header, footer, filter UI,
    /// fixed columns, new-item row or cell editors, and it never runs the refresh command. The
    /// DevExpress grid offers all of these.
    /// </summary>
    public static readonly BindableProperty ShowGroupPanelProperty = Create(nameof(ShowGroupPanel), typeof(bool), false, null, false);
    public static readonly BindableProperty ShowRowHeaderProperty = Create(nameof(ShowRowHeader), typeof(bool), false, null, false);
    public static readonly BindableProperty ShowRowsFooterProperty = Create(nameof(ShowRowsFooter), typeof(bool), false, null, false);
    public static readonly BindableProperty ShowFilterButtonProperty = Create(nameof(ShowFilterButton), typeof(bool), false, null, false);
    public static readonly BindableProperty ShowFilterSortPanelProperty = Create(nameof(ShowFilterSortPanel), typeof(bool), false, null, false);
    public static readonly BindableProperty FixedColumnCountProperty = Create(nameof(FixedColumnCount), typeof(int), 0, null, false);
    public static readonly BindableProperty NewItemRowPositionProperty = Create(nameof(NewItemRowPosition), typeof(NewItemRowPosition), NewItemRowPosition.None, null, false);
    public static readonly BindableProperty SelectionModeProperty = Create(nameof(SelectionMode), typeof(SelectionMode), SelectionMode.Single, null, false);
    public static readonly BindableProperty EditModeProperty = Create(nameof(EditMode), typeof(EditMode), EditMode.None, null, false);
    public static readonly BindableProperty ItemPressedCommandProperty = Create(nameof(ItemPressedCommand), typeof(ICommand), null, null, false);
    public static readonly BindableProperty PullToRefreshCommandProperty = Create(nameof(PullToRefreshCommand), typeof(ICommand), null, null, false);
    public static readonly BindableProperty PlaceholderNoRecordsProperty = Create(nameof(PlaceholderNoRecords), typeof(string), null);
    public static readonly BindableProperty CurrentItemProperty = Create(nameof(CurrentItem), typeof(object), null, null, false);
    public static readonly BindableProperty SelectedItemProperty = Create(nameof(SelectedItem), typeof(object), null, null, false);

    private INotifyCollectionChanged _observedSource;

    public DataGridView()
    {
        Columns.CollectionChanged += (s, e) => OnChildrenChanged(e);
        GroupDescriptors.CollectionChanged += (s, e) => RequestRebuild();
        Rebuild();
    }

    public event EventHandler<DataGridGestureEventArgs> Tap;

    public ObservableCollection<GridColumn> Columns { get; } = new();
    public ObservableCollection<GroupDescriptor> GroupDescriptors { get; } = new();

    public object ItemsSource { get => GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
    public CellAppearance CellAppearance { get => (CellAppearance)GetValue(CellAppearanceProperty); set => SetValue(CellAppearanceProperty, value); }
    public ColumnHeaderAppearance ColumnHeaderAppearance { get => (ColumnHeaderAppearance)GetValue(ColumnHeaderAppearanceProperty); set => SetValue(ColumnHeaderAppearanceProperty, value); }
    public double RowHeight { get => (double)GetValue(RowHeightProperty); set => SetValue(RowHeightProperty, value); }
    public double HeaderHeight { get => (double)GetValue(HeaderHeightProperty); set => SetValue(HeaderHeightProperty, value); }
    public Color BorderColor { get => (Color)GetValue(BorderColorProperty); set => SetValue(BorderColorProperty, value); }
    public bool ShowColumnHeaders { get => (bool)GetValue(ShowColumnHeadersProperty); set => SetValue(ShowColumnHeadersProperty, value); }
    public bool ShowGroupPanel { get => (bool)GetValue(ShowGroupPanelProperty); set => SetValue(ShowGroupPanelProperty, value); }
    public bool ShowRowHeader { get => (bool)GetValue(ShowRowHeaderProperty); set => SetValue(ShowRowHeaderProperty, value); }
    public bool ShowRowsFooter { get => (bool)GetValue(ShowRowsFooterProperty); set => SetValue(ShowRowsFooterProperty, value); }
    public bool ShowFilterButton { get => (bool)GetValue(ShowFilterButtonProperty); set => SetValue(ShowFilterButtonProperty, value); }
    public bool ShowFilterSortPanel { get => (bool)GetValue(ShowFilterSortPanelProperty); set => SetValue(ShowFilterSortPanelProperty, value); }
    public int FixedColumnCount { get => (int)GetValue(FixedColumnCountProperty); set => SetValue(FixedColumnCountProperty, value); }
    public NewItemRowPosition NewItemRowPosition { get => (NewItemRowPosition)GetValue(NewItemRowPositionProperty); set => SetValue(NewItemRowPositionProperty, value); }
    public SelectionMode SelectionMode { get => (SelectionMode)GetValue(SelectionModeProperty); set => SetValue(SelectionModeProperty, value); }
    public EditMode EditMode { get => (EditMode)GetValue(EditModeProperty); set => SetValue(EditModeProperty, value); }
    public ICommand ItemPressedCommand { get => (ICommand)GetValue(ItemPressedCommandProperty); set => SetValue(ItemPressedCommandProperty, value); }
    public ICommand PullToRefreshCommand { get => (ICommand)GetValue(PullToRefreshCommandProperty); set => SetValue(PullToRefreshCommandProperty, value); }
    public string PlaceholderNoRecords { get => (string)GetValue(PlaceholderNoRecordsProperty); set => SetValue(PlaceholderNoRecordsProperty, value); }
    public object CurrentItem { get => GetValue(CurrentItemProperty); set => SetValue(CurrentItemProperty, value); }
    public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }

    private static BindableProperty Create(string name, Type type, object defaultValue, Action<DataGridView, object, object> changed = null, bool rebuilds = true) =>
        BindableProperty.Create(name, type, typeof(DataGridView), defaultValue, propertyChanged: (b, o, n) =>
        {
            var grid = (DataGridView)b;
            changed?.Invoke(grid, o, n);
            if (rebuilds)
                grid.RequestRebuild();
        });

    /// <summary>
    /// Only collection changes on the source are watched. A change to a property of an item shows
    /// only after some other change rebuilds the grid, unlike the DevExpress grid, which refreshes
    /// cells when an item raises PropertyChanged.
    /// </summary>
    private void OnItemsSourceChanged(object oldValue, object newValue)
    {
        if (_observedSource != null)
            _observedSource.CollectionChanged -= OnSourceCollectionChanged;
        _observedSource = newValue as INotifyCollectionChanged;
        if (_observedSource != null)
            _observedSource.CollectionChanged += OnSourceCollectionChanged;
    }

    private void OnSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => RequestRebuild();

    private void OnChildrenChanged(NotifyCollectionChangedEventArgs e)
    {
        foreach (var column in e.OldItems?.OfType<GridColumn>() ?? Enumerable.Empty<GridColumn>())
            column.PropertyChanged -= OnPartChanged;
        foreach (var column in e.NewItems?.OfType<GridColumn>() ?? Enumerable.Empty<GridColumn>())
            column.PropertyChanged += OnPartChanged;
        RequestRebuild();
    }

    private void Watch(object oldPart, object newPart)
    {
        if (oldPart is BindableObject oldObject)
            oldObject.PropertyChanged -= OnPartChanged;
        if (newPart is BindableObject newObject)
            newObject.PropertyChanged += OnPartChanged;
    }

    private void OnPartChanged(object sender, PropertyChangedEventArgs e) => RequestRebuild();

    private void RequestRebuild()
    {
        if (Dispatcher is { IsDispatchRequired: true } dispatcher)
            dispatcher.Dispatch(Rebuild);
        else
            Rebuild();
    }

    /// <summary>
    /// Every change builds each header, group caption and data row again as plain MAUI views, so
    /// the work grows with the item count. The DevExpress grid virtualizes its rows instead.
    /// </summary>
    private void Rebuild()
    {
        var stack = new VerticalStackLayout { Spacing = BorderColor == null ? 0 : 1, BackgroundColor = BorderColor };
        var columns = Columns.ToList();
        if (ShowColumnHeaders && columns.Count > 0)
            stack.Children.Add(BuildHeaderRow(columns));

        var items = ItemsSource is IEnumerable enumerable && ItemsSource is not string
            ? enumerable.Cast<object>().ToList()
            : new List<object>();
        var rowHandle = 0;
        AddRows(stack, columns, items, 0, ref rowHandle);

        if (items.Count == 0 && !string.IsNullOrEmpty(PlaceholderNoRecords))
            stack.Children.Add(new Label { Text = PlaceholderNoRecords, HorizontalTextAlignment = TextAlignment.Center, Padding = new Thickness(10) });
        base.Content = stack;
    }

    private Grid BuildHeaderRow(List<GridColumn> columns)
    {
        var row = NewRowGrid(columns, HeaderHeight);
        if (ColumnHeaderAppearance?.BackgroundColor != null)
            row.BackgroundColor = ColumnHeaderAppearance.BackgroundColor;
        for (var i = 0; i < columns.Count; i++)
        {
            var header = columns[i].CreateHeaderView(ColumnHeaderAppearance);
            Grid.SetColumn(header, i);
            row.Children.Add(header);
        }
        return row;
    }

    private void AddRows(VerticalStackLayout stack, List<GridColumn> columns, List<object> items, int level, ref int rowHandle)
    {
        if (level < GroupDescriptors.Count)
        {
            var descriptor = GroupDescriptors[level];
            var groups = items.GroupBy(item => CellData.ReadField(item, descriptor.FieldName)).ToList();
            if (descriptor.GroupSortOrder == DataColumnSortOrder.Ascending)
                groups = groups.OrderBy(g => g.Key, KeyComparer.Instance).ToList();
            else if (descriptor.GroupSortOrder == DataColumnSortOrder.Descending)
                groups = groups.OrderByDescending(g => g.Key, KeyComparer.Instance).ToList();
            var caption = columns.FirstOrDefault(c => c.FieldName == descriptor.FieldName)?.HeaderText ?? descriptor.FieldName;
            foreach (var group in groups)
            {
                stack.Children.Add(new Label
                {
                    Text = $"{caption}: {Convert.ToString(group.Key, CultureInfo.CurrentCulture)}",
                    FontAttributes = FontAttributes.Bold,
                    Padding = new Thickness(5 + 10 * level, 5, 5, 5)
                });
                AddRows(stack, columns, group.ToList(), level + 1, ref rowHandle);
            }
            return;
        }

        foreach (var item in items)
            stack.Children.Add(BuildDataRow(columns, item, rowHandle++));
    }

    private Grid BuildDataRow(List<GridColumn> columns, object item, int rowHandle)
    {
        var row = NewRowGrid(columns, RowHeight);
        if (CellAppearance?.BackgroundColor != null)
            row.BackgroundColor = CellAppearance.BackgroundColor;
        for (var i = 0; i < columns.Count; i++)
        {
            var cell = columns[i].CreateCellView(new CellData(item, columns[i].FieldName, rowHandle), CellAppearance);
            Grid.SetColumn(cell, i);
            row.Children.Add(cell);
        }
        row.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => OnRowTapped(item, rowHandle)) });
        return row;
    }

    private static Grid NewRowGrid(List<GridColumn> columns, double height)
    {
        var row = new Grid { ColumnSpacing = 0 };
        if (height > 0)
            row.HeightRequest = height;
        foreach (var column in columns)
            row.ColumnDefinitions.Add(new ColumnDefinition { Width = column.Width });
        return row;
    }

    /// <summary>
    /// Taps are caught on whole rows, so Tap always gets a null Column. The DevExpress grid reports
    /// the tapped column. Any SelectionMode other than None selects just the tapped item here.
    /// </summary>
    private void OnRowTapped(object item, int rowHandle)
    {
        CurrentItem = item;
        if (SelectionMode != SelectionMode.None)
            SelectedItem = item;
        Tap?.Invoke(this, new DataGridGestureEventArgs(item, rowHandle, null));
        var command = ItemPressedCommand;
        if (command?.CanExecute(item) == true)
            command.Execute(item);
    }

    private sealed class KeyComparer : IComparer<object>
    {
        public static readonly KeyComparer Instance = new();

        public int Compare(object x, object y)
        {
            if (x == null || y == null)
                return x == null ? (y == null ? 0 : -1) : 1;
            if (x is IComparable comparable && x.GetType() == y.GetType())
                return comparable.CompareTo(y);
            return string.Compare(Convert.ToString(x, CultureInfo.InvariantCulture), Convert.ToString(y, CultureInfo.InvariantCulture), StringComparison.Ordinal);
        }
    }
}
