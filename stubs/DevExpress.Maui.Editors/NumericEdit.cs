// Part of the DevExpress.Maui.Editors stand-in: the numeric editor that 009's NumericEditWrapper shows with the Android numeric editor; its
// manager keeps the text and the value in step.
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Editors.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Editors;

public class NumericEdit : EditBase, INumericEditController
{
    public static readonly BindableProperty ValueProperty = BindableProperty.Create(nameof(Value), typeof(decimal?), typeof(NumericEdit));
    public decimal? Value { get => (decimal?)GetValue(ValueProperty); set => SetValue(ValueProperty, value); }
    public static readonly BindableProperty MinValueProperty = BindableProperty.Create(nameof(MinValue), typeof(decimal), typeof(NumericEdit), decimal.MinValue);
    public decimal MinValue { get => (decimal)GetValue(MinValueProperty); set => SetValue(MinValueProperty, value); }
    public static readonly BindableProperty MaxValueProperty = BindableProperty.Create(nameof(MaxValue), typeof(decimal), typeof(NumericEdit), decimal.MaxValue);
    public decimal MaxValue { get => (decimal)GetValue(MaxValueProperty); set => SetValue(MaxValueProperty, value); }
    public static readonly BindableProperty AllowNullValueProperty = BindableProperty.Create(nameof(AllowNullValue), typeof(bool), typeof(NumericEdit), true);
    public bool AllowNullValue { get => (bool)GetValue(AllowNullValueProperty); set => SetValue(AllowNullValueProperty, value); }
    public static readonly BindableProperty AllowLoopingProperty = BindableProperty.Create(nameof(AllowLooping), typeof(bool), typeof(NumericEdit), false);
    public bool AllowLooping { get => (bool)GetValue(AllowLoopingProperty); set => SetValue(AllowLoopingProperty, value); }
    public static readonly BindableProperty DisplayFormatProperty = BindableProperty.Create(nameof(DisplayFormat), typeof(string), typeof(NumericEdit));
    public string DisplayFormat { get => (string)GetValue(DisplayFormatProperty); set => SetValue(DisplayFormatProperty, value); }
    public static readonly BindableProperty MaxDecimalDigitCountProperty = BindableProperty.Create(nameof(MaxDecimalDigitCount), typeof(int), typeof(NumericEdit), -1);
    public int MaxDecimalDigitCount { get => (int)GetValue(MaxDecimalDigitCountProperty); set => SetValue(MaxDecimalDigitCountProperty, value); }
    public static readonly BindableProperty SelectValueOnFocusProperty = BindableProperty.Create(nameof(SelectValueOnFocus), typeof(bool), typeof(NumericEdit), false);
    public bool SelectValueOnFocus { get => (bool)GetValue(SelectValueOnFocusProperty); set => SetValue(SelectValueOnFocusProperty, value); }
    public static readonly BindableProperty UpDownIconAlignmentProperty = BindableProperty.Create(nameof(UpDownIconAlignment), typeof(UpDownIconAlignment), typeof(NumericEdit), UpDownIconAlignment.End);
    public UpDownIconAlignment UpDownIconAlignment { get => (UpDownIconAlignment)GetValue(UpDownIconAlignmentProperty); set => SetValue(UpDownIconAlignmentProperty, value); }
    public static readonly BindableProperty UpIconProperty = CreateIconProperty(nameof(UpIcon), typeof(NumericEdit), IconType.IncValue);
    public ImageSource UpIcon { get => (ImageSource)GetValue(UpIconProperty); set => SetValue(UpIconProperty, value); }
    public static readonly BindableProperty DownIconProperty = CreateIconProperty(nameof(DownIcon), typeof(NumericEdit), IconType.DecValue);
    public ImageSource DownIcon { get => (ImageSource)GetValue(DownIconProperty); set => SetValue(DownIconProperty, value); }
    public static readonly BindableProperty IsUpDownIconVisibleProperty = BindableProperty.Create(nameof(IsUpDownIconVisible), typeof(bool), typeof(NumericEdit), false);
    public bool IsUpDownIconVisible { get => (bool)GetValue(IsUpDownIconVisibleProperty); set => SetValue(IsUpDownIconVisibleProperty, value); }
    public static readonly BindableProperty UpIconColorProperty = BindableProperty.Create(nameof(UpIconColor), typeof(Color), typeof(NumericEdit));
    public Color UpIconColor { get => (Color)GetValue(UpIconColorProperty); set => SetValue(UpIconColorProperty, value); }
    public static readonly BindableProperty DownIconColorProperty = BindableProperty.Create(nameof(DownIconColor), typeof(Color), typeof(NumericEdit));
    public Color DownIconColor { get => (Color)GetValue(DownIconColorProperty); set => SetValue(DownIconColorProperty, value); }

    public NumericEdit()
    {
        Manager.ValueChanged += (_, _) => SetValueFromRenderer(ValueProperty, Manager.Value);
    }

    internal NumericEditManager Manager { get; } = new NumericEditManager();

    public event EventHandler UpIconClicked;
    public event EventHandler DownIconClicked;

    void INumericEditController.SendUpIconClicked()
    {
        UpIconClicked?.Invoke(this, EventArgs.Empty);
        Manager.Step(1);
    }

    void INumericEditController.SendDownIconClicked()
    {
        DownIconClicked?.Invoke(this, EventArgs.Empty);
        Manager.Step(-1);
    }

    protected override EditBaseActualAppearance CreateActualAppearance() => new NumericEditActualAppearance(this);
}
