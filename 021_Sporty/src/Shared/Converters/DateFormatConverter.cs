using System.Globalization;

namespace Sporty.Shared.Converters;

/// <summary>
/// Formats a date with the parameter's format, dd/MM/yyyy when none is given; null gives null.
/// </summary>
public class DateFormatConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var format = parameter as string ?? "dd/MM/yyyy";

        return value switch
        {
            DateTime date => date.ToString(format),
            DateTimeOffset date => date.ToString(format),
            _ => null
        };
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
