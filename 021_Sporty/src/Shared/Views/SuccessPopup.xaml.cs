/*
 * Shows an icon and a message in a popup that fades in when Show becomes true, waits ExitDelay
 * milliseconds, slides down off the screen, then runs ShowCompleteCommand. Each bindable property
 * has a static change callback that copies the new value into a named XAML child: IconLabel,
 * MessageLabel or SuccessView's border. Show has no callback of its own. Instead the
 * OnPropertyChanged override watches it and starts the animation.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics;
using Sporty.Controls;
using System.Windows.Input;
using ContentView = Microsoft.Maui.Controls.ContentView;

namespace Sporty.Shared.Views;

[global::Microsoft.Maui.Controls.Xaml.XamlCompilation(global::Microsoft.Maui.Controls.Xaml.XamlCompilationOptions.Compile)]
public partial class SuccessPopup : ContentView
{
    /// <summary>
    /// Binds two-way by default. The control never writes Show itself, so resetting it to false is
    /// left to the binding source.
    /// </summary>
    public static BindableProperty ShowProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(Show), typeof(bool), typeof(SuccessPopup), null,
        defaultBindingMode: BindingMode.TwoWay);

    public static BindableProperty ShowCompleteCommandProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(ShowCompleteCommand), typeof(ICommand), typeof(SuccessPopup), default(ICommand),
        defaultBindingMode: BindingMode.OneWay);

    public static BindableProperty TextProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(Text), typeof(string), typeof(SuccessPopup), default(string),
        propertyChanged: TextPropertyChanged,
        defaultBindingMode: BindingMode.OneWay);

    public static BindableProperty TextColourProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(TextColour), typeof(Microsoft.Maui.Graphics.Color), typeof(SuccessPopup), Microsoft.Maui.Graphics.Color.FromArgb("#38B900"),
        propertyChanged: TextColourPropertyChanged,
        defaultBindingMode: BindingMode.OneWay);

    public static BindableProperty BorderColourProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(BorderColour), typeof(Microsoft.Maui.Graphics.Color), typeof(SuccessPopup), Microsoft.Maui.Graphics.Color.FromArgb("#38B900"),
        propertyChanged: BorderColourPropertyChanged,
        defaultBindingMode: BindingMode.OneWay);

    /// <summary>
    /// Change callbacks fire only when a value differs from the default. Until Icon, Text or a
    /// colour is set, the XAML children keep their own initial values.
    /// </summary>
    public static BindableProperty IconProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(Icon), typeof(string), typeof(SuccessPopup), "\uf00c",
        propertyChanged: IconPropertyChanged,
        defaultBindingMode: BindingMode.OneWay);

    static void IconPropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
    {
        if (newvalue is string v && bindable is SuccessPopup view)
        {
            view.IconLabel.Text = v;
        }
    }

    static void TextPropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
    {
        if (newvalue is string v && bindable is SuccessPopup view)
        {
            view.MessageLabel.Text = v;
        }
    }

    static void TextColourPropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
    {
        if (newvalue is Color v && bindable is SuccessPopup view)
        {
            view.MessageLabel.TextColor = v;
        }
    }

    /// <summary>
    /// Every border colour change also sets the thickness to 3. The default colour alone never
    /// reaches the border.
    /// </summary>
    static void BorderColourPropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
    {
        if (newvalue is Color v && bindable is SuccessPopup view)
        {
            var border = view.SuccessView.Border;
            border.Color = v;
            border.Thickness = 3;
        }
    }

    /// <summary>
    /// SetValue raises this for every bindable property. So Show's setter needs no explicit call,
    /// and AnimateIn still runs when Show becomes false, where it returns at once.
    /// </summary>
    protected override void OnPropertyChanged(string? propertyName = null)
    {
        base.OnPropertyChanged(propertyName);
        
        if (propertyName == ShowProperty.PropertyName)
        {
            AnimateIn();
        }
    }

    public SuccessPopup()
    {
        InitializeComponent();
    }

    public string Icon
    {
        get => (string)GetValue(IconProperty);
        set
        {
            if (string.Equals(Icon, value, StringComparison.Ordinal))
            {
                return;
            }
            SetValue(IconProperty, value);
            OnPropertyChanged(nameof(Icon));
        }
    }

    public string Text
    {
        get => (string)GetValue(TextProperty);
        set
        {
            if (string.Equals(Text, value, StringComparison.Ordinal))
            {
                return;
            }
            SetValue(TextProperty, value);
            OnPropertyChanged(nameof(Text));
        }
    }

    public Color TextColour
    {
        get => (Color)GetValue(TextColourProperty);
        set
        {
            if (Equals(TextColour, value))
            {
                return;
            }
            SetValue(TextColourProperty, value);
            OnPropertyChanged(nameof(TextColour));
        }
    }

    public Color BorderColour
    {
        get => (Color)GetValue(BorderColourProperty);
        set
        {
            if (Equals(BorderColour, value))
            {
                return;
            }
            SetValue(BorderColourProperty, value);
            OnPropertyChanged(nameof(BorderColour));
        }
    }

    public bool Show
    {
        get => (bool)GetValue(ShowProperty);
        set
        {
            // The guard skips SetValue when the value is unchanged, so assigning true twice does
            // not restart the animation.
            if (Show == value)
            {
                return;
            }
            SetValue(ShowProperty, value);
        }
    }

    public ICommand ShowCompleteCommand
    {
        get => (ICommand)GetValue(ShowCompleteCommandProperty);
        set
        {
            if (Equals(ShowCompleteCommand, value))
            {
                return;
            }
            SetValue(ShowCompleteCommandProperty, value);
            OnPropertyChanged(nameof(ShowCompleteCommand));
        }
    }

    /// <summary>
    /// A plain field rather than a bindable property. It can be set from code or XAML but not
    /// bound. The default is 2000 ms.
    /// </summary>
    int exitDelay = 2000;
    public int ExitDelay
    {
        get => exitDelay;
        set
        {
            if (exitDelay == value)
            {
                return;
            }

            exitDelay = value;
            OnPropertyChanged(nameof(ExitDelay));
        }
    }

    /// <summary>
    /// This is async void and is not awaited. Exceptions cannot reach the caller, and turning Show
    /// on again during a run starts a second, overlapping sequence.
    /// </summary>
    async void AnimateIn()
    {
        if (!Show)
        {
            return;
        }

        // This moves the view back to its resting position after an earlier run left it slid down.
        // Opacity is not reset, so on a repeat showing the 500 ms fade starts from whatever
        // opacity remains.
        SuccessView.TranslationY = 0;
        await SuccessView.FadeTo(1, 500);
        await Task.Delay(ExitDelay);
        // Keeps the current X and animates Y over 500 ms to the main display's height, which moves
        // the view down by that amount.
        await SuccessView.TranslateTo(SuccessView.TranslationX, DeviceDisplay.MainDisplayInfo.Height, 500);
        // Runs only after the slide finishes, with a null parameter. If no command is bound,
        // nothing happens.
        ShowCompleteCommand?.Execute(null);
    }
}
