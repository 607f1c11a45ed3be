// Part of the DevExpress.Maui.Editors stand-in: the time editor that 009's TimeEditWrapper shows with the Android time editor.
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Editors.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Editors;

public enum TimeFormatMode
{
    Auto,
    HourFormat12,
    HourFormat24
}

public class TimeEdit : EditBase, ITimeEditController
{
    public static readonly BindableProperty TimeProperty = BindableProperty.Create(nameof(Time), typeof(DateTime?), typeof(TimeEdit), propertyChanged: (b, o, n) => ((TimeEdit)b).TimeChanged?.Invoke(b, EventArgs.Empty));
    public DateTime? Time { get => (DateTime?)GetValue(TimeProperty); set => SetValue(TimeProperty, value); }
    public static readonly BindableProperty TimeIconProperty = CreateIconProperty(nameof(TimeIcon), typeof(TimeEdit), IconType.Time);
    public ImageSource TimeIcon { get => (ImageSource)GetValue(TimeIconProperty); set => SetValue(TimeIconProperty, value); }
    public static readonly BindableProperty IsTimeIconVisibleProperty = BindableProperty.Create(nameof(IsTimeIconVisible), typeof(bool), typeof(TimeEdit), true);
    public bool IsTimeIconVisible { get => (bool)GetValue(IsTimeIconVisibleProperty); set => SetValue(IsTimeIconVisibleProperty, value); }
    public static readonly BindableProperty TimeIconColorProperty = BindableProperty.Create(nameof(TimeIconColor), typeof(Color), typeof(TimeEdit));
    public Color TimeIconColor { get => (Color)GetValue(TimeIconColorProperty); set => SetValue(TimeIconColorProperty, value); }
    public static readonly BindableProperty TimeFormatModeProperty = BindableProperty.Create(nameof(TimeFormatMode), typeof(TimeFormatMode), typeof(TimeEdit), TimeFormatMode.Auto);
    public TimeFormatMode TimeFormatMode { get => (TimeFormatMode)GetValue(TimeFormatModeProperty); set => SetValue(TimeFormatModeProperty, value); }
    public static readonly BindableProperty FormatProperty = BindableProperty.Create(nameof(Format), typeof(string), typeof(TimeEdit));
    public string Format { get => (string)GetValue(FormatProperty); set => SetValue(FormatProperty, value); }
    public static readonly BindableProperty IsPickerShownProperty = BindableProperty.Create(nameof(IsPickerShown), typeof(bool), typeof(TimeEdit), false);
    public bool IsPickerShown { get => (bool)GetValue(IsPickerShownProperty); set => SetValue(IsPickerShownProperty, value); }

    public event EventHandler TimeChanged;
    public event EventHandler TimeIconClicked;

    // The time picked on the platform view, on the editor's date (today's with none).
    internal void SetTimeFromNative(int hour, int minute) =>
        SetValueFromRenderer(TimeProperty, (Time ?? DateTime.Today).Date.Add(new TimeSpan(hour, minute, 0)));

    bool ITimeEditController.HasTimeIconClickedHandler => TimeIconClicked != null;

    void ITimeEditController.SendTimeIconClicked() => TimeIconClicked?.Invoke(this, EventArgs.Empty);

    protected override EditBaseActualAppearance CreateActualAppearance() => new TimeEditActualAppearance(this);
}
