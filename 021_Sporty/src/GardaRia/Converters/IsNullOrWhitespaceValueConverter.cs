/*
 * Converter returning true when a value is null or its ToString text is empty or whitespace;
 * ConvertBack passes the value back unchanged.
 */
using System.Globalization;

namespace GardaRia.Converters;

public class IsNullOrWhitespaceValueConverter : IValueConverter
{
    public object Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        return string.IsNullOrWhiteSpace(value?.ToString());
    }

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        return value;
    }
}
