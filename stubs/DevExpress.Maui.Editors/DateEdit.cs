// Part of the DevExpress.Maui.Editors stand-in: the date editor that 009's DateEditWrapper shows with the Android date editor.
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Editors.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Editors;

public class DateEdit : EditBase, IDateEditController
{
    public static readonly BindableProperty DateProperty = BindableProperty.Create(nameof(Date), typeof(DateTime?), typeof(DateEdit));
    public DateTime? Date { get => (DateTime?)GetValue(DateProperty); set => SetValue(DateProperty, value); }
    public static readonly BindableProperty MinDateProperty = BindableProperty.Create(nameof(MinDate), typeof(DateTime), typeof(DateEdit), new DateTime(1900, 1, 1));
    public DateTime MinDate { get => (DateTime)GetValue(MinDateProperty); set => SetValue(MinDateProperty, value); }
    public static readonly BindableProperty MaxDateProperty = BindableProperty.Create(nameof(MaxDate), typeof(DateTime), typeof(DateEdit), new DateTime(2100, 12, 31));
    public DateTime MaxDate { get => (DateTime)GetValue(MaxDateProperty); set => SetValue(MaxDateProperty, value); }
    public static readonly BindableProperty DateIconProperty = CreateIconProperty(nameof(DateIcon), typeof(DateEdit), IconType.Date);
    public ImageSource DateIcon { get => (ImageSource)GetValue(DateIconProperty); set => SetValue(DateIconProperty, value); }
    public static readonly BindableProperty IsDateIconVisibleProperty = BindableProperty.Create(nameof(IsDateIconVisible), typeof(bool), typeof(DateEdit), true);
    public bool IsDateIconVisible { get => (bool)GetValue(IsDateIconVisibleProperty); set => SetValue(IsDateIconVisibleProperty, value); }
    public static readonly BindableProperty DateIconColorProperty = BindableProperty.Create(nameof(DateIconColor), typeof(Color), typeof(DateEdit));
    public Color DateIconColor { get => (Color)GetValue(DateIconColorProperty); set => SetValue(DateIconColorProperty, value); }
    public static readonly BindableProperty DisplayFormatProperty = BindableProperty.Create(nameof(DisplayFormat), typeof(string), typeof(DateEdit));
    public string DisplayFormat { get => (string)GetValue(DisplayFormatProperty); set => SetValue(DisplayFormatProperty, value); }
    public static readonly BindableProperty IsPickerShownProperty = BindableProperty.Create(nameof(IsPickerShown), typeof(bool), typeof(DateEdit), false);
    public bool IsPickerShown { get => (bool)GetValue(IsPickerShownProperty); set => SetValue(IsPickerShownProperty, value); }
    public static readonly BindableProperty UseNativePickerProperty = BindableProperty.Create(nameof(UseNativePicker), typeof(bool), typeof(DateEdit), false);
    public bool UseNativePicker { get => (bool)GetValue(UseNativePickerProperty); set => SetValue(UseNativePickerProperty, value); }
    public static readonly BindableProperty AutofillContentTypeProperty = BindableProperty.Create(nameof(AutofillContentType), typeof(AutofillContentType), typeof(DateEdit), AutofillContentType.None);
    public AutofillContentType AutofillContentType { get => (AutofillContentType)GetValue(AutofillContentTypeProperty); set => SetValue(AutofillContentTypeProperty, value); }

    public event EventHandler DateIconClicked;

    bool IDateEditController.HasDateIconClickedHandler => DateIconClicked != null;

    void IDateEditController.SendDateIconClicked() => DateIconClicked?.Invoke(this, EventArgs.Empty);

    protected override EditBaseActualAppearance CreateActualAppearance() => new DateEditActualAppearance(this);
}
