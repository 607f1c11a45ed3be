// Part of the DevExpress.Maui.Controls stand-in: a tab of a TabView (TabViewItem), a child of the view while it is in its Items.
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Controls;

public class TabItem : Element
{
    internal void Attach(TabView parent) => Parent = parent;

    internal void Detach() => Parent = null;

    internal void RaisePropertyChanged(string propertyName) => OnPropertyChanged(propertyName);

    // A tab's own header settings carry the view's names without "Item" (the view's ItemHeaderTextColor is a tab's HeaderTextColor);
    // other properties of the view have no tab counterpart.
    internal static string ParentPropertyNameToItemPropertyName(string property) =>
        property.Contains("ItemHeader") ? property.Replace("ItemHeader", "Header") : null;
}

public class TabViewItem : TabItem
{
}
