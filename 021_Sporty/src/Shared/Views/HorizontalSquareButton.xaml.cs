/*
 * Defines a reusable content view whose colours, text, icon and command are exposed as bindable
 * properties, so a page can configure it from markup or bindings. Each property pairs a static
 * BindableProperty with a CLR wrapper. The wrapper's setter compares the incoming value with the
 * current one, stores it through SetValue only when it differs, and then raises a change
 * notification. The constructor only builds the view's content.
 */
using CommunityToolkit.Maui.Views;
using Sporty.Controls;
using System.Windows.Input;

namespace Sporty.Shared.Views;
public partial class HorizontalSquareButton : ContentView
{
    #region Bindable Properties

    #region BackgroundColour
    /// <summary>
    /// Defaults to null, so no background colour is applied unless one is set. Every property here
    /// defaults to two-way binding, so a binding without an explicit mode also writes changes back
    /// to its source.
    /// </summary>
    public static BindableProperty BackgroundColourProperty =
        BindableProperty.Create(
            propertyName: nameof(BackgroundColour),
            returnType: typeof(Color),
            declaringType: typeof(HorizontalSquareButton),
             defaultValue: null,
        defaultBindingMode: BindingMode.TwoWay);

    public Color BackgroundColour
    {
        get => (Color)GetValue(BackgroundColourProperty);
        set
        {
            // Object equality makes assigning the same Color instance, or null over null, a no-op.
            // Neither SetValue nor the notification runs in that case.
            if (Equals(BackgroundColour, value))
                return;
            SetValue(BackgroundColourProperty, value);
            // With no argument, OnPropertyChanged takes the caller's member name, so the
            // notification is raised for "BackgroundColour".
            OnPropertyChanged();
        }
    }
    #endregion

    #region LineBackgroundColour
    /// <summary>
    /// Unlike the plain background, the line colour has a concrete default of orange.
    /// </summary>
    public static BindableProperty LineBackgroundColourProperty =
        BindableProperty.Create(
            propertyName: nameof(LineBackgroundColour),
            returnType: typeof(Color),
            declaringType: typeof(HorizontalSquareButton),
            defaultValue: Colors.Orange,
            defaultBindingMode: BindingMode.TwoWay);

    public Color LineBackgroundColour
    {
        get => (Color)GetValue(LineBackgroundColourProperty);
        set
        {
            if (Equals(LineBackgroundColour, value))
                return;
            SetValue(LineBackgroundColourProperty, value);
            OnPropertyChanged();
        }
    }
    #endregion

    #region TextColour
    /// <summary>
    /// Text defaults to white.
    /// </summary>
    public static BindableProperty TextColourProperty =
        BindableProperty.Create(
            propertyName: nameof(TextColour),
            returnType: typeof(Color),
            declaringType: typeof(HorizontalSquareButton),
            defaultValue: Colors.White,
            defaultBindingMode: BindingMode.TwoWay);

    public Color TextColour
    {
        get => (Color)GetValue(TextColourProperty);
        set
        {
            if (Equals(TextColour, value))
                return;
            SetValue(TextColourProperty, value);
            OnPropertyChanged();
        }
    }
    #endregion

    #region Text
    public static BindableProperty TextProperty =
        BindableProperty.Create(
            propertyName: nameof(Text),
            returnType: typeof(string),
            declaringType: typeof(HorizontalSquareButton),
            defaultValue: null,
            defaultBindingMode: BindingMode.TwoWay);

    public string Text
    {
        get => (string)GetValue(TextProperty);
        set
        {
            // Ordinal comparison is case-sensitive. Changing "Run" to "run" counts as a change and
            // is stored, while assigning "Run" again returns early.
            if (string.Equals(Text, value, StringComparison.Ordinal))
                return;
            SetValue(TextProperty, value);
            OnPropertyChanged();
        }
    }
    #endregion

    #region Icon
    public static BindableProperty IconProperty =
        BindableProperty.Create(
            propertyName: nameof(Icon),
            returnType: typeof(string),
            declaringType: typeof(HorizontalSquareButton),
            defaultValue: null,
            defaultBindingMode: BindingMode.TwoWay);

    public string Icon
    {
        get => (string)GetValue(IconProperty);
        set
        {
            // The icon string uses the same case-sensitive guard as Text.
            if (string.Equals(Icon, value, StringComparison.Ordinal))
                return;
            SetValue(IconProperty, value);
            OnPropertyChanged();
        }
    }
    #endregion

    #region Command
    /// <summary>
    /// Positional arguments here are the name, return type, declaring type, a null default and
    /// two-way mode, matching the named form used above.
    /// </summary>
    public static BindableProperty CommandProperty =
        BindableProperty.Create(
            nameof(Command),
            typeof(ICommand),
            typeof(HorizontalSquareButton),
            null,
            BindingMode.TwoWay);

    public ICommand Command
    {
        get => (ICommand)GetValue(CommandProperty);
        set
        {
            if (Equals(Command, value))
                return;
            SetValue(CommandProperty, value);
            OnPropertyChanged();
        }
    }
    #endregion

    #region CommandParameter
    /// <summary>
    /// Typed as object, so any value, including null, can be stored as the parameter.
    /// </summary>
    public static BindableProperty CommandParameterProperty =
        BindableProperty.Create(
            nameof(CommandParameter),
            typeof(object),
            typeof(HorizontalSquareButton),
            null,
            BindingMode.TwoWay);

    public object CommandParameter
    {
        get => GetValue(CommandParameterProperty);
        set
        {
            if (Equals(CommandParameter, value))
                return;
            SetValue(CommandParameterProperty, value);
            OnPropertyChanged();
        }
    }
    #endregion

    #endregion

    public HorizontalSquareButton()
    {
        // Builds the view's content from its markup definition. Until this runs, the control has
        // no child elements.
        InitializeComponent();
    }
}
