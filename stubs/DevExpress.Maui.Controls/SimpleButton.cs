// Part of the DevExpress.Maui.Controls stand-in: SimpleButton, a button with a text or content view and an icon, its colours per state
// (normal, pressed, disabled), and the events its Android wrapper raises when it is pressed, released and clicked.
using System.ComponentModel;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Controls;

public class SimpleButton : View, IButtonController
{
    ImageSource icon;

    public SimpleButton()
    {
        ActualAppearance = new SimpleButtonActualAppearance(this);
    }

    /// <summary>
    /// These settings are plain properties here, where the library's button has bindable ones, so
    /// setting one raises no PropertyChanged and none can be a binding target; only Icon notifies.
    /// </summary>
    public string Text { get; set; }
    public View Content { get; set; }
    public bool IconVisible { get; set; } = true;
    public CornerMode CornerMode { get; set; }
    public Color PressedBackgroundColor { get; set; }
    public Color DisabledBackgroundColor { get; set; }
    public Color TextColor { get; set; }
    public Color PressedTextColor { get; set; }
    public Color DisabledTextColor { get; set; }
    public Color IconColor { get; set; }
    public Color PressedIconColor { get; set; }
    public Color DisabledIconColor { get; set; }
    public Color BorderColor { get; set; }
    public Color PressedBorderColor { get; set; }
    public Color DisabledBorderColor { get; set; }
    public CornerRadius CornerRadius { get; set; }
    public double BorderThickness { get; set; }
    public Thickness Padding { get; set; }
    public double IconIndent { get; set; }
    public IconHorizontalPosition IconHorizontalPosition { get; set; }
    public TextAlignment HorizontalContentAlignment { get; set; } = TextAlignment.Center;
    public TextAlignment VerticalContentAlignment { get; set; } = TextAlignment.Center;
    public FontAttributes FontAttributes { get; set; }
    public string FontFamily { get; set; }
    public double FontSize { get; set; } = 14;
    public bool ShowShadow { get; set; }
    public bool UseRippleEffect { get; set; } = true;
    public SimpleButtonActualAppearance ActualAppearance { get; }

    // The icon's own changes (a new file or glyph) are told apart from the button's.
    public ImageSource Icon
    {
        get => icon;
        set
        {
            if (icon != null)
                icon.PropertyChanged -= OnIconChanged;
            icon = value;
            if (icon != null)
                icon.PropertyChanged += OnIconChanged;
            OnPropertyChanged();
        }
    }

    public event PropertyChangedEventHandler IconPropertyChanged;
    public event EventHandler Pressed;
    public event EventHandler Released;
    public event EventHandler Clicked;

    void OnIconChanged(object sender, PropertyChangedEventArgs e) => IconPropertyChanged?.Invoke(sender, e);

    public void SendPressed() => Pressed?.Invoke(this, EventArgs.Empty);
    public void SendReleased() => Released?.Invoke(this, EventArgs.Empty);
    public void SendClicked() => Clicked?.Invoke(this, EventArgs.Empty);
}

// The values the button is drawn with: its own where it sets them, else its theme's.
public class SimpleButtonActualAppearance
{
    readonly SimpleButton button;

    internal SimpleButtonActualAppearance(SimpleButton button) => this.button = button;

    /// <summary>
    /// The fallbacks here are fixed colours, not values from a theme, so a theme change leaves them
    /// unchanged.
    /// </summary>
    public Color BackgroundColor => button.BackgroundColor ?? Colors.LightGray;
    public Color DisabledBackgroundColor => button.DisabledBackgroundColor ?? Colors.Gainsboro;
    public Color TextColor => button.TextColor ?? Colors.Black;
    public Color PressedTextColor => button.PressedTextColor ?? TextColor;
    public Color DisabledTextColor => button.DisabledTextColor ?? Colors.Gray;
    public Color IconColor => button.IconColor ?? TextColor;
    public Color BorderColor => button.BorderColor ?? Colors.Transparent;
    public Color PressedBorderColor => button.PressedBorderColor ?? BorderColor;
    public Color DisabledBorderColor => button.DisabledBorderColor ?? BorderColor;
    public CornerRadius CornerRadius => button.CornerRadius;
    public double BorderThickness => button.BorderThickness;
    public Thickness Padding => button.Padding;
    public double IconIndent => button.IconIndent;
    public string FontFamily => button.FontFamily;
    public double FontSize => button.FontSize;
    public bool ShowShadow => button.ShowShadow;
}

public enum CornerMode { Round, Cut }

public enum IconHorizontalPosition { Left, Right }
