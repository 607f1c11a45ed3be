/*
 * Binding converter returning true when the value is null or its text form is empty or whitespace;
 * the reverse direction hands the value back unchanged.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace GardaRia.Converters
{
    public class IsNullOrWhitespaceValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return string.IsNullOrWhiteSpace(value?.ToString());
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
