/*
 * Returns whether a decimal value exceeds the parameter, which defaults to 0 and is parsed from
 * its string form, so 5.5m with "5" gives true. Any value that is not a decimal, even an int,
 * gives false.
 */
using System.Globalization;

namespace Sporty.Shared.Converters;

public class ValueGreaterThanConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (parameter == null)
        {
            parameter = 0;
        }

        if (value is decimal v)
        {
            return v > decimal.Parse(parameter.ToString());
        }

        return false;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
