// Part of the DevExpress.Maui.Controls stand-in: TabView, a view of tabs (its Items, or one per object of its ItemsSource) with a header
// panel, the selection its Android wrapper keeps in step with the native tabs, and the values that its theme gives it (ActualAppearance).
using System.Collections;
using System.Collections.Generic;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Controls;

public class TabView : View
{
    public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(TabView), null, BindingMode.TwoWay);
    public static readonly BindableProperty SelectedItemIndexProperty = BindableProperty.Create(nameof(SelectedItemIndex), typeof(int), typeof(TabView), -1, BindingMode.TwoWay);

    // The properties whose values the wrapper reads from ActualAppearance.
    internal static readonly string[] AppearancePropertyNames = {
        "HeaderPanelPadding", "ItemHeaderVisibleElements", "ItemHeaderIconPosition", "ItemHeaderTextColor", "ItemHeaderIconColor",
        "ItemHeaderFontSize", "ItemHeaderPadding", "ItemHeaderIconSpacing", "ItemHeaderHeight", "ItemHeaderWidth",
        "SelectedItemHeaderIconColor", "SelectedItemHeaderTextColor", "SelectedItemHeaderBackgroundColor", "SelectedItemIndicatorColor",
        "HeaderPanelItemSpacing", "HeaderPanelIndent", "HeaderPanelBackgroundColor", "HeaderPanelHeight", "HeaderPanelMinHeight",
        "HeaderPanelMaxHeight", "HeaderPanelWidth", "HeaderPanelMinWidth", "HeaderPanelMaxWidth", "HeaderPanelShadowHeight",
        "HeaderPanelShadowColor", "HeaderPanelShadowRadius", "BackgroundColor",
    };

    readonly TabItemCollection items;
    IEnumerable itemsSource;

    public TabView()
    {
        items = new TabItemCollection(this);
    }

    public IList<TabViewItem> Items => items;

    /// <summary>
    /// This is a plain property here, not a bindable one as in the library, so XAML cannot bind to
    /// it. Setting it still raises PropertyChanged.
    /// </summary>
    public IEnumerable ItemsSource
    {
        get => itemsSource;
        set { itemsSource = value; items.SetItemsSource(value); OnPropertyChanged(); }
    }

    public object SelectedItem
    {
        get => GetValue(SelectedItemProperty);
        set => SetValue(SelectedItemProperty, value);
    }

    public int SelectedItemIndex
    {
        get => (int)GetValue(SelectedItemIndexProperty);
        set => SetValue(SelectedItemIndexProperty, value);
    }

    /// <summary>
    /// These are plain properties here, unlike the library's bindable ones, so setting them raises
    /// no PropertyChanged.
    /// </summary>
    public ItemHeaderPlacementOnSelection ItemHeaderPlacementOnSelection { get; set; }
    public double SelectedItemIndicatorHeight { get; set; }
    public bool IsSelectedItemIndicatorVisible { get; set; } = true;
    public HeaderPanelPosition HeaderPanelPosition { get; set; }
    public HeaderContentAlignment HeaderPanelContentAlignment { get; set; }
    public bool IsHeaderPanelShadowVisible { get; set; }
    public bool ScrollAnimationEnabled { get; set; } = true;
    public bool SwipeEnabled { get; set; } = true;
    public TabViewActualAppearance ActualAppearance { get; } = new();

    public event EventHandler<ItemHeaderTappedEventArgs> ItemHeaderTapped;

    internal TabItem GetTab(int index) => items.AsReadOnlyList()[index];

    internal int GetIndex(TabItem item) => item is TabViewItem tab ? Items.IndexOf(tab) : -1;

    // Whether a handler cancelled the tap on the header at the index.
    internal bool RaiseItemHeaderTapped(int index)
    {
        var args = new ItemHeaderTappedEventArgs(index);
        ItemHeaderTapped?.Invoke(this, args);
        return args.Cancel;
    }
}

public class ItemHeaderTappedEventArgs : EventArgs
{
    public ItemHeaderTappedEventArgs(int index) => Index = index;

    public int Index { get; }
    public bool Cancel { get; set; }
}

// The tab view's values that come from its theme.
public class TabViewActualAppearance
{
    public Thickness HeaderPanelPadding { get; set; }
    public HeaderElements ItemHeaderVisibleElements { get; set; }
    public HeaderIconPosition ItemHeaderIconPosition { get; set; }
    /// <summary>
    /// The defaults here are fixed values set once, not taken from a theme.
    /// </summary>
    public Color ItemHeaderTextColor { get; set; } = Colors.Black;
    public Color ItemHeaderIconColor { get; set; } = Colors.Black;
    public FontAttributes ItemHeaderFontAttributes { get; set; }
    public string ItemHeaderFontFamily { get; set; }
    public double ItemHeaderFontSize { get; set; } = 14;
    public Thickness ItemHeaderPadding { get; set; }
    public double ItemHeaderIconSpacing { get; set; }
    public TabItemLength ItemHeaderHeight { get; set; } = TabItemLength.Auto;
    public double ItemHeaderMinHeight { get; set; }
    public double ItemHeaderMaxHeight { get; set; }
    public TabItemLength ItemHeaderWidth { get; set; } = TabItemLength.Auto;
    public double ItemHeaderMinWidth { get; set; }
    public double ItemHeaderMaxWidth { get; set; }
    public Color SelectedItemHeaderIconColor { get; set; } = Colors.Black;
    public Color SelectedItemHeaderTextColor { get; set; } = Colors.Black;
    public Color SelectedItemHeaderBackgroundColor { get; set; } = Colors.Transparent;
    public Color SelectedItemIndicatorColor { get; set; } = Colors.Black;
    public double HeaderPanelItemSpacing { get; set; }
    public double HeaderPanelIndent { get; set; }
    public Color HeaderPanelBackgroundColor { get; set; } = Colors.White;
    public double HeaderPanelHeight { get; set; }
    public double HeaderPanelMinHeight { get; set; }
    public double HeaderPanelMaxHeight { get; set; }
    public double HeaderPanelWidth { get; set; }
    public double HeaderPanelMinWidth { get; set; }
    public double HeaderPanelMaxWidth { get; set; }
    public double HeaderPanelShadowHeight { get; set; }
    public Color HeaderPanelShadowColor { get; set; } = Colors.Black;
    public double HeaderPanelShadowRadius { get; set; }
    public Color BackgroundColor { get; set; } = Colors.White;
}

// Where a tapped header scrolls to (the native control takes the value as a number).
public enum ItemHeaderPlacementOnSelection { }

/// <summary>
/// Unlike the library's enums, these four (and ItemHeaderPlacementOnSelection) name no values here,
/// so code can only pass the default 0 or a cast number.
/// </summary>
public enum HeaderContentAlignment { }

public enum HeaderPanelPosition { }

public enum HeaderElements { }

public enum HeaderIconPosition { }
