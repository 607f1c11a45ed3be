// Part of the DevExpress.Maui.CollectionView stand-in: DXCollectionView, the list whose items come from ItemsSource, sorted by
// SortDescriptions and grouped by GroupDescription. Its data goes to the Android list (005's wrapper) through DataAdapter; with no
// handler on plain net10.0 it draws nothing itself.
using System.Collections;
using System.Collections.Specialized;
using DevExpress.Maui.CollectionView.Internal;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.CollectionView;

public enum ItemsOrientation
{
    Vertical,
    Horizontal
}

public class DXCollectionView : View, IAppearanceOwner
{
    public static readonly BindableProperty ItemsSourceProperty = Create(nameof(ItemsSource), typeof(IEnumerable), null, (v, o, n) => v.OnItemsSourceChanged(o, n));
    public static readonly BindableProperty ItemTemplateProperty = Create(nameof(ItemTemplate), typeof(DataTemplate), null);
    public static readonly BindableProperty GroupHeaderTemplateProperty = Create(nameof(GroupHeaderTemplate), typeof(DataTemplate), null);
    public static readonly BindableProperty DisplayMemberProperty = Create(nameof(DisplayMember), typeof(string), null);
    public static readonly BindableProperty GroupDescriptionProperty = Create(nameof(GroupDescription), typeof(GroupDescription), null, (v, o, n) => v.OnGroupDescriptionChanged(o, n));
    public static readonly BindableProperty AllowDragDropSortedItemsProperty = Create(nameof(AllowDragDropSortedItems), typeof(bool), false);
    public static readonly BindableProperty AllowCascadeUpdateProperty = Create(nameof(AllowCascadeUpdate), typeof(bool), DXCollectionViewTestInitializer.AllowCascadeUpdateDefaultValue);
    public static readonly BindableProperty OrientationProperty = Create(nameof(Orientation), typeof(ItemsOrientation), ItemsOrientation.Vertical);
    public static readonly BindableProperty ReduceSizeToContentProperty = Create(nameof(ReduceSizeToContent), typeof(bool), false);
    public static readonly BindableProperty MinItemSizeProperty = Create(nameof(MinItemSize), typeof(double), 0d);
    public static readonly BindableProperty ItemSizeProperty = Create(nameof(ItemSize), typeof(double), -1d);
    public static readonly BindableProperty ItemSpacingProperty = Create(nameof(ItemSpacing), typeof(double), 0d);
    public static readonly BindableProperty MinGroupHeaderSizeProperty = Create(nameof(MinGroupHeaderSize), typeof(double), 0d);
    public static readonly BindableProperty GroupHeaderSizeProperty = Create(nameof(GroupHeaderSize), typeof(double), -1d);
    public static readonly BindableProperty IndicatorColorProperty = Create(nameof(IndicatorColor), typeof(Color), null);
    /// <summary>
    /// Only the flags are kept here. DevExpress's list also raises PullToRefresh and LoadMore
    /// events and runs matching commands when the user pulls down or nears the end, and this stub
    /// declares none of them.
    /// </summary>
    public static readonly BindableProperty IsPullToRefreshEnabledProperty = Create(nameof(IsPullToRefreshEnabled), typeof(bool), false);
    public static readonly BindableProperty IsLoadMoreEnabledProperty = Create(nameof(IsLoadMoreEnabled), typeof(bool), false);
    public static readonly BindableProperty IsRefreshingProperty = Create(nameof(IsRefreshing), typeof(bool), false);
    public static readonly BindableProperty IsScrollBarVisibleProperty = Create(nameof(IsScrollBarVisible), typeof(bool), true);

    private readonly CollectionViewDataProvider _data;
    private INativeCollectionView _nativeView;

    public DXCollectionView()
    {
        _data = new CollectionViewDataProvider(this);
        DataAdapter = new ListViewDataAdapter(_data, this);
        ActualAppearance = new DXCollectionViewActualAppearance(this);
        SortDescriptions.CollectionChanged += (s, e) => Refresh();
        SortDescriptions.SortDescriptionPropertyChanged += (s, e) => Refresh();
    }

    public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
    public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
    public DataTemplate GroupHeaderTemplate { get => (DataTemplate)GetValue(GroupHeaderTemplateProperty); set => SetValue(GroupHeaderTemplateProperty, value); }
    public string DisplayMember { get => (string)GetValue(DisplayMemberProperty); set => SetValue(DisplayMemberProperty, value); }
    public GroupDescription GroupDescription { get => (GroupDescription)GetValue(GroupDescriptionProperty); set => SetValue(GroupDescriptionProperty, value); }
    public SortDescriptionCollection SortDescriptions { get; } = new();
    public bool AllowDragDropSortedItems { get => (bool)GetValue(AllowDragDropSortedItemsProperty); set => SetValue(AllowDragDropSortedItemsProperty, value); }
    public bool AllowCascadeUpdate { get => (bool)GetValue(AllowCascadeUpdateProperty); set => SetValue(AllowCascadeUpdateProperty, value); }
    public ItemsOrientation Orientation { get => (ItemsOrientation)GetValue(OrientationProperty); set => SetValue(OrientationProperty, value); }
    public bool ReduceSizeToContent { get => (bool)GetValue(ReduceSizeToContentProperty); set => SetValue(ReduceSizeToContentProperty, value); }
    public double MinItemSize { get => (double)GetValue(MinItemSizeProperty); set => SetValue(MinItemSizeProperty, value); }
    public double ItemSize { get => (double)GetValue(ItemSizeProperty); set => SetValue(ItemSizeProperty, value); }
    public double ItemSpacing { get => (double)GetValue(ItemSpacingProperty); set => SetValue(ItemSpacingProperty, value); }
    public double MinGroupHeaderSize { get => (double)GetValue(MinGroupHeaderSizeProperty); set => SetValue(MinGroupHeaderSizeProperty, value); }
    public double GroupHeaderSize { get => (double)GetValue(GroupHeaderSizeProperty); set => SetValue(GroupHeaderSizeProperty, value); }
    public Color IndicatorColor { get => (Color)GetValue(IndicatorColorProperty); set => SetValue(IndicatorColorProperty, value); }
    public bool IsPullToRefreshEnabled { get => (bool)GetValue(IsPullToRefreshEnabledProperty); set => SetValue(IsPullToRefreshEnabledProperty, value); }
    public bool IsLoadMoreEnabled { get => (bool)GetValue(IsLoadMoreEnabledProperty); set => SetValue(IsLoadMoreEnabledProperty, value); }
    public bool IsRefreshing { get => (bool)GetValue(IsRefreshingProperty); set => SetValue(IsRefreshingProperty, value); }
    public bool IsScrollBarVisible { get => (bool)GetValue(IsScrollBarVisibleProperty); set => SetValue(IsScrollBarVisibleProperty, value); }

    // The selected items' visible indexes; the Android list redraws them when it changes.
    public IReadOnlyList<int> SelectedIndexes { get; private set; } = Array.Empty<int>();

    public ListViewDataAdapter DataAdapter { get; }
    public DXCollectionViewActualAppearance ActualAppearance { get; }

    // A tapped data item becomes the one selected item.
    internal void SelectItem(int visibleIndex)
    {
        // Here a tap always leaves exactly one selected index. DevExpress's list decides by its
        // SelectionMode (None, Single or Multiple), and it also exposes SelectedItem,
        // SelectedItems and a SelectionChanged event; this stub has none of these.
        SelectedIndexes = new[] { visibleIndex };
        OnPropertyChanged(nameof(SelectedIndexes));
    }

    public string GetDisplayText(object value, int rowHandle, string fieldName) => value?.ToString() ?? string.Empty;

    // The group row's value of the grouped field, and its text.
    public string GetGroupDisplayText(int rowHandle, out object groupValue)
    {
        groupValue = _data.GetCellValue(rowHandle, GroupDescription?.FieldName);
        return GetDisplayText(groupValue, rowHandle, GroupDescription?.FieldName);
    }

    internal void SetNativeView(INativeCollectionView nativeView) => _nativeView = nativeView;

    // Sorting, grouping or the source changed: the rows are laid out again and the Android list rebuilt.
    internal void Refresh()
    {
        _data.Build();
        _nativeView?.Rebuild();
    }

    private void OnItemsSourceChanged(object oldValue, object newValue)
    {
        if (oldValue is INotifyCollectionChanged oldSource)
            oldSource.CollectionChanged -= OnSourceCollectionChanged;
        if (newValue is INotifyCollectionChanged newSource)
            newSource.CollectionChanged += OnSourceCollectionChanged;
        Refresh();
    }

    private void OnSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => Refresh();

    private void OnGroupDescriptionChanged(object oldValue, object newValue)
    {
        if (oldValue is GroupDescription oldGroup)
            oldGroup.PropertyChanged -= OnGroupPropertyChanged;
        if (newValue is GroupDescription newGroup)
            newGroup.PropertyChanged += OnGroupPropertyChanged;
        Refresh();
    }

    private void OnGroupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) => Refresh();

    private static BindableProperty Create(string name, Type type, object defaultValue, Action<DXCollectionView, object, object> changed = null) =>
        BindableProperty.Create(name, type, typeof(DXCollectionView), defaultValue,
            propertyChanged: changed == null ? null : (b, o, n) => changed((DXCollectionView)b, o, n));
}
