/*
 * Formats a netball event's second line as the upper-cased position, followed by " | " and the
 * player name when one is set.
 */
using GarmeRen.Extensions;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using System;
using System.Globalization;
using Point = Sporty.Shared.Dal.PersistenceModels.Officials.Point;

namespace Sporty.Shared.Converters
{
    public class NetballPointLine2Converter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is Point p)
            {
                if (!p.PlayerName.IsNullOrWhiteSpace())
                {
                    // Position "gs" with name "Alex" gives "GS | Alex"; a null position leaves " |
                    // Alex".
                    return $"{p.PlayerPosition?.ToUpper()} | {p.PlayerName}";
                }
                else
                {
                    return $"{p.PlayerPosition?.ToUpper()}";
                }
            }
            // Values that are not a Point pass through unchanged.
            return value;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
