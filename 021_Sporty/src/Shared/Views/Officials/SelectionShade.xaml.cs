/*
 * Shows a hidden-by-default shade that lists SelectionShadeItem choices and lets the user mark one
 * of them. ItemSource supplies the list, SelectItemCommand moves the selection and SaveCommand is
 * exposed for binding. Visibility follows the two-way IsShown property through its change
 * callback, so showing and hiding go through IsShown rather than IsVisible. Replacing the list and
 * cancelling both clear SelectedItem.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls.Xaml;

namespace Sporty.Shared.Views.Officials;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class SelectionShade
{
    /// <summary>
    /// Nothing in this class executes SaveCommand; it is only stored so bindings can read it.
    /// </summary>
    public static BindableProperty SaveCommandProperty = BindableProperty.Create(
        nameof(SaveCommand),
        typeof(ICommand),
        typeof(SelectionShade));
    
    public static BindableProperty ItemSourceProperty = BindableProperty.Create(
        nameof(ItemSource),
        typeof(ICollection<SelectionShadeItem>),
        typeof(SelectionShade),
        propertyChanged: ItemSourcePropertyChanged);

    /// <summary>
    /// Clearing the selection on a new list keeps SelectedItem from pointing at an item of the
    /// previous list.
    /// </summary>
    static void ItemSourcePropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
    {
        ((SelectionShade)bindable).SelectedItem = null;
    }

    /// <summary>
    /// Two-way binding lets CancelCommand's IsShown = false flow back to whatever the property is
    /// bound to.
    /// </summary>
    public static BindableProperty IsShownProperty = BindableProperty.Create(
        nameof(IsShown), 
        typeof(bool), 
        typeof(FootballLineupSubs), 
        defaultBindingMode: BindingMode.TwoWay,
        propertyChanged: IsShownPropertyChanged);

    static void IsShownPropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
    {
        // The callback runs after the value is stored, so IsShown already holds the new value
        // here.
        var shade = (SelectionShade)bindable;
        shade.IsVisible = shade.IsShown;
    }
    
    private string _title;
    private string _confirmBtnText = "Submit";
    private SelectionShadeItem _selectedItem;

    public SelectionShade()
    {
        InitializeComponent();
        // IsShown defaults to false, so its callback never runs at construction; the control must
        // be hidden explicitly.
        IsVisible = false;
    }

    public string Title
    {
        get => _title;
        set
        {
            if (string.Equals(_title, value, System.StringComparison.Ordinal))
                return;
            _title = value;
            OnPropertyChanged();
        }
    }
    
    public string ConfirmBtnText
    {
        get => _confirmBtnText;
        set
        {
            if (string.Equals(_confirmBtnText, value, System.StringComparison.Ordinal))
                return;
            _confirmBtnText = value;
            OnPropertyChanged();
        }
    }

    public bool IsShown
    {
        get => (bool) GetValue(IsShownProperty);
        set
        {
            if(IsShown == value)
                return;
            SetValue(IsShownProperty, value);
            OnPropertyChanged();
        }
    }
    
    public ICommand SaveCommand
    {
        get => (ICommand) GetValue(SaveCommandProperty);
        set
        {
            if (Equals(SaveCommand, value))
                return;
            SetValue(SaveCommandProperty, value);
            OnPropertyChanged();
        }
    }

    public ICollection<SelectionShadeItem> ItemSource
    {
        get => (ICollection<SelectionShadeItem>) GetValue(ItemSourceProperty);
        set
        {
            if (Equals(ItemSource, value))
                return;
            SetValue(ItemSourceProperty, value);
            // The getter builds a new command on each read, so this notification makes bindings
            // fetch one that works on the new list.
            OnPropertyChanged(nameof(SelectItemCommand));
            OnPropertyChanged();
        }
    }
    
    public ICommand SelectItemCommand
    {
        get => new Command<SelectionShadeItem>(item =>
        {
            // Clearing every flag first leaves only the chosen item marked; picking B from A, B, C
            // clears all three, then sets B.
            foreach (var shadeItem in ItemSource)
            {
                shadeItem.IsSelected = false;
            }

            SelectedItem = item;
            item.IsSelected = true;
        });
    }

    public SelectionShadeItem SelectedItem
    {
        get => _selectedItem;
        set
        {
            if (Equals(_selectedItem, value))
                return;
            _selectedItem = value;
            OnPropertyChanged();
        }
    }
    
    public ICommand CancelCommand
    {
        // Only SelectedItem is cleared; the IsSelected flags on the list items keep their last
        // values.
        get => new RelayCommand(() =>
        {
            IsShown = false;
            SelectedItem = null;
        });
    }
}
