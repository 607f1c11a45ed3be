/*
 * Shows a popup listing one tappable label per entry of a bound list, and closes with the tapped
 * entry's underlying object as its result. When ItemSource changes, each entry is wrapped in a
 * PickerItem whose display text comes from the string itself, from the property named by
 * DisplayProperty, or from ToString. A label is added for each wrapper, with a tap gesture bound
 * to SelectItemCommand. DisplayProperty is read only while ItemSource is being processed, so it
 * must be set before ItemSource.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Input;
using CommunityToolkit.Maui.Views;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;
using GarmeRen.Models;

namespace Sporty.Shared.Views;

/// <summary>
/// Example Usage:
/// 
/// &lt;views:SportyListPopup
///  Title="Title"
///  ItemSource="{Binding YourList}"
///  DisplayProperty="Display"&gt;
/// </summary>
public partial class SportyListPopup : Popup
{
    /// <summary>
    /// Wrapper list rebuilt on every non-null ItemSource change, in the same order as the source
    /// and its labels.
    /// </summary>
    List<PickerItem> _items = null!;

    /// <summary>
    /// Pairs a source object with its display text and selection flag; each setter raises a change
    /// only when the value actually differs.
    /// </summary>
    public class PickerItem : BindableModel
    {
        string _display = null!;

        public string Display {
            get {
                return _display;
            }

            set {
                if (string.Equals(_display, value, StringComparison.Ordinal))
                    return;

                _display = value;
                OnPropertyChanged("Display");
            }
        }

        object _item = null!;

        public object Item {
            get {
                return _item;
            }

            set {
                if (Equals(_item, value))
                    return;

                _item = value;
                OnPropertyChanged("Item");
            }
        }

        bool _isSelected;

        public bool IsSelected {
            get {
                return _isSelected;
            }

            set {
                if (_isSelected == value)
                    return;

                _isSelected = value;
                OnPropertyChanged("IsSelected");
            }
        }
    }

    public static BindableProperty ItemSourceProperty = BindableProperty.Create("ItemSource", typeof(IList), typeof(SportyListPopup), null, BindingMode.TwoWay, null, ItemSourcePropertyChanged, null, null, null);

    /// <summary>
    /// Clears SelectedItem before anything else, so even a null source resets the selection; a null
    /// source then returns before the stack is cleared, leaving earlier labels and Items as they
    /// were.
    /// </summary>
    static void ItemSourcePropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
    {
        SportyListPopup pickerField = (SportyListPopup)bindable;
        pickerField.SelectedItem = null!;
        if (newvalue == null)
            return;
        IList items = (IList)newvalue;

        List<PickerItem> newItems = new List<PickerItem>();
        pickerField.MainStack.Children.Clear();
        foreach (object item in items)
        {
            PickerItem newItem = new PickerItem();
            newItem.Item = item;
            // Example: the string "Run" shows "Run"; with DisplayProperty "Name", an object whose
            // Name is "Bike" shows "Bike"; if the type has no such property, propInfo is null and
            // Display ends up null.
            if (item is string)
            {
                newItem.Display = item?.ToString()!;
            }
            else if (pickerField.DisplayProperty != null)
            {
                PropertyInfo? propInfo = item.GetType().GetProperty(pickerField.DisplayProperty);
                newItem.Display = propInfo?.GetValue(item)?.ToString()!;
            }
            else
            {
                newItem.Display = item?.ToString()!;
            }
            newItems.Add(newItem);

            // Create item in popup
            Label label = new Label
            {
                Text = newItem.Display,
                Padding = 10,
                GestureRecognizers =
                {
                    new TapGestureRecognizer
                    {
                        // The parameter is the wrapper rather than the raw object, so the command
                        // can set its flag and still return the underlying item.
                        CommandParameter = newItem,
                        Command = pickerField.SelectItemCommand
                    }
                }
            };
            pickerField.MainStack.Children.Add(label);
        }

        // Items is assigned only after every label exists, so labels and wrappers line up one to
        // one.
        pickerField.Items = newItems;
        pickerField.OnPropertyChanged("Items");
    }

    public List<PickerItem> Items {
        get {
            return _items;
        }

        set {
            if (Equals(_items, value))
                return;

            _items = value;

            OnPropertyChanged("SelectItemCommand");
            OnPropertyChanged("Items");
        }
    }

    string _displayProperty = null!;

    public string DisplayProperty {
        get {
            return _displayProperty;
        }

        set {
            if (string.Equals(_displayProperty, value, StringComparison.Ordinal))
                return;

            _displayProperty = value;
            OnPropertyChanged("DisplayProperty");
        }
    }

    public SportyListPopup()
	{
        InitializeComponent();
    }

    string _title = null!;

    public string Title {
        get {
            return _title;
        }

        set {
            if (string.Equals(_title, value, StringComparison.Ordinal))
                return;

            _title = value;
            OnPropertyChanged("Title");
        }
    }

    /// <summary>
    /// SetValue triggers ItemSourcePropertyChanged, which rebuilds the labels; assigning an equal
    /// list returns early and changes nothing.
    /// </summary>
    public IList ItemSource {
        get {
            return (IList)GetValue(ItemSourceProperty);
        }

        set {
            if (Equals(ItemSource, value))
                return;

            SetValue(ItemSourceProperty, value);
            OnPropertyChanged("ItemSource");
        }
    }

    /// <summary>
    /// Builds a new Command on each read; it clears every flag, marks only the tapped wrapper,
    /// stores its object as SelectedItem and closes with that object as the result.
    /// </summary>
    public ICommand SelectItemCommand =>
        new Command<PickerItem>(item =>
        {
            foreach (PickerItem pickerItem in Items)
                pickerItem.IsSelected = false;
            SelectedItem = item.Item;
            item.IsSelected = true;
            Close(SelectedItem);
        });

    Color _primaryColor = null!;

    public Color PrimaryColor {
        get {
            return _primaryColor;
        }

        set {
            if (Equals(_primaryColor, value))
                return;

            _primaryColor = value;
            OnPropertyChanged("PrimaryColor");
        }
    }

    object? _selectedItem;

    /// <summary>
    /// Set to the tapped object by the command and reset to null whenever ItemSource changes.
    /// </summary>
    public object? SelectedItem {
        get {
            return _selectedItem;
        }

        set {
            if (Equals(_selectedItem, value))
                return;

            _selectedItem = value;
            OnPropertyChanged("SelectItemCommand");
            OnPropertyChanged("SelectedItem");
        }
    }
}
