/*
 * Code-behind for a navigation bar control that exposes its title, text colour, back and menu
 * commands and a right-item flag as bindable properties, so pages can set or bind them from XAML.
 * Each wrapper reads and writes through its BindableProperty. A setter returns early when the
 * value is unchanged, and otherwise stores the value and raises a change notification named after
 * the property.
 */
using System.Windows.Input;
using Microsoft.Maui.Devices;

namespace Sporty.Shared.Views;

public partial class CustomNavBar
{
    /// <summary>
    /// Defaults to white when no colour is given.
    /// </summary>
    public static readonly BindableProperty TextColourProperty =
        BindableProperty.Create(nameof(TextColour), typeof(Color), typeof(CustomNavBar), Colors.White);
        
    public static readonly BindableProperty BackCommandProperty =
        BindableProperty.Create(nameof(BackCommand), typeof(ICommand), typeof(CustomNavBar));
        
    public static readonly BindableProperty HasRightItemProperty =
        BindableProperty.Create(nameof(HasRightItem), typeof(bool), typeof(CustomNavBar), false);
        
    public static readonly BindableProperty MenuCommandProperty =
        BindableProperty.Create(nameof(MenuCommand), typeof(ICommand), typeof(CustomNavBar));

    /// <summary>
    /// Defaults to an empty string, so Title reads "" until a value is assigned.
    /// </summary>
    public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(CustomNavBar),"");

    public CustomNavBar()
    {
        // Must run first because it builds the markup-defined children, including SafeArea, which
        // the next step uses.
        InitializeComponent();

        // Only on iOS is SafeArea given a fixed height of 25; other platforms keep whatever height
        // the markup sets.
        if (DeviceInfo.Platform == DevicePlatform.iOS)
        {
            SafeArea.HeightRequest = 25;
        }
    }

    public ICommand MenuCommand
    {
        get => (ICommand)GetValue(MenuCommandProperty);
        set
        {
            if (Equals(MenuCommand, value)) return;
            SetValue(MenuCommandProperty, value);
            OnPropertyChanged();
        }
    }

    public Color TextColour
    {
        get => (Color)GetValue(TextColourProperty);
        set
        {
            if (Equals(TextColour, value)) return;
            SetValue(TextColourProperty, value);
            OnPropertyChanged();
        }
    }

    public ICommand BackCommand
    {
        get => (ICommand)GetValue(BackCommandProperty);
        set
        {
            if (Equals(BackCommand, value)) return;
            SetValue(BackCommandProperty, value);
            OnPropertyChanged();
        }
    }

    public string Title
    {
        get => GetValue(TitleProperty).ToString();
        set
        {
            // Uses ordinal comparison, so titles that differ only by case count as a change.
            if (string.Equals(Title, value, StringComparison.Ordinal)) return;
            SetValue(TitleProperty, value);
            OnPropertyChanged();
        }
    }

    public bool HasRightItem
    {
        get => (bool)GetValue(HasRightItemProperty);
        set
        {
            if(HasRightItem == value) return;
            SetValue(HasRightItemProperty, value);
            OnPropertyChanged();
        }
    }
}
