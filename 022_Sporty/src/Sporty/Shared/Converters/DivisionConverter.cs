/*
 * Parses the value and the converter parameter as doubles, subtracts Offset from the value and
 * divides by the parameter. For example, value 110, Offset 10 and parameter 4 give 25.
 */
using System;
using System.Globalization;

namespace Sporty.Shared.Converters
{
    public class DivisionConverter : IValueConverter
    {
		public double Offset { get; set; }

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			double.TryParse(value.ToString(), out var v1);
			double.TryParse(parameter.ToString(), out var v2);
			return (v1 - Offset) / v2;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
