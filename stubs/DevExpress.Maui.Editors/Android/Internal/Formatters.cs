// Part of the DevExpress.Maui.Editors stand-in: the formatters that the editors' Android wrappers (009) hand their Android editors:
// a date or a time in the editor's format string, a number in NumericEdit's display format, an item as its formatter's text.
using System.Globalization;
using DevExpress.Android.Editors;
using DevExpress.Maui.Editors.Internal;
using ICharSequence = Java.Lang.ICharSequence;

namespace DevExpress.Maui.Editors.Android.Internal;

class DateFormatter : Java.Lang.Object, IDateFormatter
{
    public string FormatString { get; set; }
    public DateEdit Element { get; set; }

    public string Format(DateTime date) => date.ToString(FormatString, CultureInfo.CurrentCulture);
}

class TimeFormatter : Java.Lang.Object, ITimeFormatter
{
    public string FormatString { get; set; } = "t";
    public TimeEdit Element { get; set; }

    public string Format(int hour, int minute) => DateTime.Today.Add(new TimeSpan(hour, minute, 0)).ToString(FormatString, CultureInfo.CurrentCulture);
}

// The text of a number in the numeric editor's display format ({0:N2}, N2...); text that isn't a number stays as it is.
class DisplayTextNumericProvider : Java.Lang.Object, IDisplayTextFormatter
{
    readonly NumericEditManager manager;

    public DisplayTextNumericProvider(NumericEditManager manager)
    {
        this.manager = manager;
    }

    public ICharSequence FormatFormatted(ICharSequence format, ICharSequence text)
    {
        var pattern = format?.ToString();
        if (string.IsNullOrEmpty(pattern) || !decimal.TryParse(text?.ToString()?.Replace(manager.DecimalSeparator, CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), NumberStyles.Number, CultureInfo.CurrentCulture, out var value))
            return text;
        var formatted = pattern.Contains('{') ? string.Format(CultureInfo.CurrentCulture, pattern, value) : value.ToString(pattern, CultureInfo.CurrentCulture);
        return new Java.Lang.String(formatted);
    }
}

class ItemFormatterWrapper : Java.Lang.Object, ComboBoxEdit.IFormatter
{
    readonly IItemFormatter formatter;

    public ItemFormatterWrapper(IItemFormatter formatter)
    {
        this.formatter = formatter;
    }

    public string Format(object item) => formatter != null ? formatter.Format(item) : item?.ToString();
}
