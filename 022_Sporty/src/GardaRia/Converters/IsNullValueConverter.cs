/*
 * Binding converter yielding true only for a null value; any object, even an empty string or
 * false, gives false. The reverse direction returns the value unchanged.
 */
using System;
using System.Globalization;

namespace GardaRia.Converters
{
    public class IsNullValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return true;
            }

            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
