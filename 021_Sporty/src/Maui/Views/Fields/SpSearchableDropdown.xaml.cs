/*
 * Wraps a labelled text entry as a reusable view whose title, placeholder, text and keyboard are
 * bindable properties, plus a plain IsRequired flag that drives a " *" suffix through
 * RequiredValue. Assigning Text through the property raises TextChanged, and losing focus raises
 * TextUnFocused with the current text.
 */
using System.Runtime.CompilerServices;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using GardaRia.Controls;
using BorderStyle = GarmeRen.Enums.BorderStyle;

namespace Sporty.Maui.Views.Fields;

public partial class SpSearchableDropdown : ContentView
{
    public static BindableProperty TitleProperty = BindableProperty.Create(
        nameof(Title), typeof(string), typeof(SpSearchableDropdown), null, BindingMode.OneWay);

    public static BindableProperty PlaceholderProperty = BindableProperty.Create(
        nameof(Placeholder), typeof(string), typeof(SpSearchableDropdown), null, BindingMode.OneWay);

    public event EventHandler<string> TextChanged;
    public event EventHandler<string> TextUnFocused;

    /// <summary>
    /// Defaults to two-way binding, so edits in the view flow back to the bound source without
    /// callers specifying a mode.
    /// </summary>
    public static BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string),
        typeof(SpSearchableDropdown), null, BindingMode.TwoWay);

    public static BindableProperty KeyboardProperty = BindableProperty.Create(nameof(Keyboard), typeof(Keyboard),
        typeof(SpSearchableDropdown), Keyboard.Default, BindingMode.OneWay);

    private bool _isRequired;

    public SpSearchableDropdown()
    {
        InitializeComponent();
    }

    public Keyboard Keyboard
    {
        get => (Keyboard)GetValue(KeyboardProperty);
        set
        {
            if (Equals(Keyboard, value)) return;
            SetValue(KeyboardProperty, value);
            OnPropertyChanged();
        }
    }

    public string Text
    {
        get => (string)GetValue(TextProperty);
        set
        {
            // Ordinal comparison means a change in letter case alone counts as new text and raises
            // TextChanged. Equal text returns early, so no duplicate event is raised.
            if (string.Equals(Text, value, StringComparison.Ordinal)) return;
            SetValue(TextProperty, value);
            // Bindings write through SetValue and skip this setter, so TextChanged fires only when
            // code assigns Text directly.
            TextChanged?.Invoke(this, value);
            OnPropertyChanged();
        }
    }


    public string Title
    {
        get => (string)GetValue(TitleProperty);
        set
        {
            if (string.Equals(Title, value, StringComparison.Ordinal)) return;
            SetValue(TitleProperty, value);
            OnPropertyChanged();
        }
    }


    public string Placeholder
    {
        get => (string)GetValue(PlaceholderProperty);
        set
        {
            if (string.Equals(Placeholder, value, StringComparison.Ordinal)) return;
            SetValue(PlaceholderProperty, value);
            OnPropertyChanged();
        }
    }


    /// <summary>
    /// Held in a plain field rather than a bindable property, so it cannot be the target of a
    /// binding.
    /// </summary>
    public bool IsRequired
    {
        get => _isRequired;
        set
        {
            if (_isRequired == value) return;
            _isRequired = value;
            // RequiredValue is computed from this flag, so its change is announced here for
            // anything bound to it to refresh.
            OnPropertyChanged(nameof(RequiredValue));
            OnPropertyChanged();
        }
    }

    public string RequiredValue
    {
        get
        {
            if (!IsRequired) return string.Empty;
            return " *";
        }
    }

    /// <summary>
    /// Reports the text as it stands when focus is lost, which may be null if Text was never set.
    /// </summary>
    private void VisualElement_OnUnfocused(object sender, FocusEventArgs e)
    {
        TextUnFocused?.Invoke(this, Text);
    }
}
