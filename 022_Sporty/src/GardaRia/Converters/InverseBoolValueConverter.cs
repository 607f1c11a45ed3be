/*
 * Binding converter that inverts a boolean by parsing the value's text form, returning false for
 * null or unparsable input.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace GardaRia.Converters
{
    public class InverseBoolValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return false;
            }

            // Parsing ToString accepts both bool values and strings such as "True"; a value like
            // "yes" fails to parse and yields false.
            if (bool.TryParse(value.ToString(), out var result))
            {
                return !result;
            }

            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Passes the value back unchanged.
            return value;
        }
    }
}
