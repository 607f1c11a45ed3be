/*
 * Joins a bound collection into one string, one element per CRLF-separated line. Null, empty or
 * non-collection input gives null, and converting back is not supported.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;

namespace Sporty.Shared.Converters
{
    public class CollectionToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var collection = value as ICollection;
            if (collection != null)
            {
                if (collection.Count == 0)
                {
                    return null;
                }

                // Every element must be a string: Cast only checks the type and does not call
                // ToString.
                return string.Join("\r\n", collection.Cast<string>().ToArray());
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
