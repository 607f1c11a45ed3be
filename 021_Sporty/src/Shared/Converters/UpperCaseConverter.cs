/*
 * Upper-cases the string form of any bound value using the current culture, not the culture
 * argument, and passes null through; ConvertBack throws.
 */
using System.Globalization;

namespace Sporty.Shared.Converters;

public class UpperCaseConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value == null)
        {
            return null;
        }

        return value.ToString().ToUpper();
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
