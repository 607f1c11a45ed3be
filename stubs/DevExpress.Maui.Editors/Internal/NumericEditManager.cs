// Part of the DevExpress.Maui.Editors stand-in: NumericEdit's manager, which keeps the editor's text and value in step (009's
// NumericEditWrapper hands it the platform view's text and shows its text): text in the current culture with the platform view's
// decimal separator, a value kept within its limits (or wrapped round them when looping), none for empty text if allowed.
using System.Globalization;

namespace DevExpress.Maui.Editors.Internal;

class NumericEditManager
{
    decimal? value;
    string text = string.Empty;

    public string DecimalSeparator { get; set; } = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
    public bool AllowNullValue { get; set; } = true;
    public bool AllowLooping { get; set; }
    public decimal MinValue { get; set; } = decimal.MinValue;
    public decimal MaxValue { get; set; } = decimal.MaxValue;

    public event EventHandler TextChanged;
    public event EventHandler ValueChanged;

    public decimal? Value
    {
        get => value;
        set => SetValue(value, true);
    }

    // Text that isn't a number leaves the value as it is; the text then goes back to the value's.
    public string Text
    {
        get => text;
        set
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                SetValue(AllowNullValue ? null : MinValue, true);
                return;
            }
            var format = (NumberFormatInfo)CultureInfo.CurrentCulture.NumberFormat.Clone();
            format.NumberDecimalSeparator = DecimalSeparator;
            if (decimal.TryParse(value, NumberStyles.Number, format, out var parsed))
                SetValue(parsed, false);
            SetText(Format(this.value));
        }
    }

    public void Step(int delta)
    {
        var next = (value ?? 0) + delta;
        if (AllowLooping && next > MaxValue)
            next = MinValue;
        else if (AllowLooping && next < MinValue)
            next = MaxValue;
        SetValue(next, true);
    }

    void SetValue(decimal? newValue, bool updateText)
    {
        if (newValue.HasValue)
            newValue = Math.Min(MaxValue, Math.Max(MinValue, newValue.Value));
        var changed = newValue != value;
        value = newValue;
        if (updateText)
            SetText(Format(value));
        if (changed)
            ValueChanged?.Invoke(this, EventArgs.Empty);
    }

    void SetText(string newText)
    {
        if (newText == text)
            return;
        text = newText;
        TextChanged?.Invoke(this, EventArgs.Empty);
    }

    string Format(decimal? number) =>
        number?.ToString(CultureInfo.CurrentCulture).Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, DecimalSeparator) ?? string.Empty;
}
