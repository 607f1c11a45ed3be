/*
 * Wraps a square tile in a reusable MAUI view whose look and action come from bindable properties
 * for background, line and text colours, text, icon, and a command with its parameter. Each CLR
 * property reads and writes its BindableProperty, so values from markup, data binding or code
 * share one store.
 */
using Microsoft.Maui.Graphics;
using System.Windows.Input;

namespace Sporty.Shared.Views;

public partial class SquareButton : ContentView
{
    public SquareButton()
    {
        // Builds the visual tree declared in the markup half of this partial class.
        InitializeComponent();
    }

    /// <summary>
    /// No default is given, so BackgroundColour is null until something sets it.
    /// </summary>
    public static BindableProperty BackgroundColourProperty =
        BindableProperty.Create(nameof(BackgroundColour), typeof(Color), typeof(SquareButton));

    /// <summary>
    /// Falls back to orange when no line colour is set.
    /// </summary>
    public static BindableProperty LineBackgroundColourProperty =
        BindableProperty.Create(nameof(LineBackgroundColour), typeof(Color), typeof(SquareButton), Colors.Orange);

    /// <summary>
    /// Text is white unless a colour is supplied.
    /// </summary>
    public static BindableProperty TextColourProperty =
        BindableProperty.Create(nameof(TextColour), typeof(Color), typeof(SquareButton), Colors.White);

    public static BindableProperty TextProperty =
        BindableProperty.Create(nameof(Text), typeof(string), typeof(SquareButton));

    public static BindableProperty IconProperty =
        BindableProperty.Create(nameof(Icon), typeof(string), typeof(SquareButton));

    public static BindableProperty CommandProperty =
        BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(SquareButton));

    public static BindableProperty CommandParameterProperty =
        BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(SquareButton));


    public ICommand Command
    {
        get => (ICommand)GetValue(CommandProperty);
        set
        {
            // Bindings and markup write through SetValue directly and skip this setter, so the
            // early return and the extra OnPropertyChanged apply only to assignments made from C#
            // code.
            if (Equals(Command, value)) return;
            SetValue(CommandProperty, value);
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Gets or sets the command parameter for the command defined in <see cref="Command" />.
    /// </summary>
    public object CommandParameter
    {
        get => GetValue(CommandParameterProperty);
        set
        {
            // object.Equals treats two nulls as equal and otherwise uses the parameter's own
            // Equals, so reassigning an equal value raises no notification.
            if (Equals(CommandParameter, value)) return;
            SetValue(CommandParameterProperty, value);
            OnPropertyChanged();
        }
    }


    public string Text
    {
        get => ((string)GetValue(TextProperty));
        set
        {
            // The static string.Equals compares ordinally and treats two nulls as equal, so
            // setting null on a never-set Text does nothing.
            if (string.Equals(Text, value)) return;
            SetValue(TextProperty, value);
            OnPropertyChanged();
        }
    }

    public string Icon
    {
        get => ((string)GetValue(IconProperty));
        set
        {
            if (string.Equals(Icon, value)) return;
            SetValue(IconProperty, value);
            OnPropertyChanged();
        }
    }

    public Color TextColour
    {
        get => ((Color)GetValue(TextColourProperty));
        set
        {
            // Color compares by its components, so a new instance with the same values is ignored.
            if (Equals(TextColour, value)) return;
            SetValue(TextColourProperty, value);
            OnPropertyChanged();
        }
    }

    public Color BackgroundColour
    {
        get => ((Color)GetValue(BackgroundColourProperty));
        set
        {
            if (Equals(BackgroundColour, value)) return;
            SetValue(BackgroundColourProperty, value);
            OnPropertyChanged();
        }
    }

    public Color LineBackgroundColour
    {
        get => ((Color)GetValue(LineBackgroundColourProperty));
        set
        {
            if (Equals(LineBackgroundColour, value)) return;
            SetValue(LineBackgroundColourProperty, value);
            OnPropertyChanged();
        }
    }
}
