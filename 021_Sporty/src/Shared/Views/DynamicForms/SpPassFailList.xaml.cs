/*
 * Shows a list of pass/fail items with two-way bindable Items and SelectedItem properties. A tap
 * runs TappedCommand, which stores the tapped item as the selection and then raises ItemSelected.
 */
using CommunityToolkit.Maui.Converters;
using GarmeRen.Models;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace Sporty.Shared.Views.DynamicForms;

public partial class SpPassFailList : ContentView
{
    public static BindableProperty ItemsProperty = BindableProperty.Create(nameof(Items), typeof(ObservableCollection<PassFailListItem>), typeof(SpPassFailList), defaultValue: null, defaultBindingMode: BindingMode.TwoWay, propertyChanged: ItemsPropertyChanged);
    public static BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(PassFailListItem), typeof(SpPassFailList), defaultValue: null, defaultBindingMode: BindingMode.TwoWay);

    static void ItemsPropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
    {
    }

    public SpPassFailList()
    {
        InitializeComponent();
    }

    public ObservableCollection<PassFailListItem> Items
    {
        get { return (ObservableCollection<PassFailListItem>)GetValue(ItemsProperty); }
        set
        {
            // The equality check avoids a redundant SetValue and change notification. Bindings
            // call SetValue on the bindable property directly, so they skip this setter.
            if (Equals(Items, value)) return;
            SetValue(ItemsProperty, value);
            OnPropertyChanged();
        }
    }

    public PassFailListItem SelectedItem
    {
        get { return (PassFailListItem)GetValue(SelectedItemProperty); }
        set
        {
            if (Equals(SelectedItem, value)) return;
            SetValue(SelectedItemProperty, value);
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// A new Command instance is built on every read of this property. SelectedItem is set before
    /// the event fires, so ItemSelected handlers already see the tapped item as the selection.
    /// </summary>
    public ICommand TappedCommand => new Command<PassFailListItem>(e =>
    {
        this.SelectedItem = e;
        this.ItemSelected?.Invoke(this, e);
    });

    public event EventHandler<PassFailListItem> ItemSelected;
}
