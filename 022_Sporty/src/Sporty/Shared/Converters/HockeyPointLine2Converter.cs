/*
 * Picks the second line of a hockey event from the player fields. It tries position with name,
 * then position alone, then name alone, then the number-name field, and otherwise returns "N/A".
 */
using GarmeRen.Extensions;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Point = Sporty.Shared.Dal.PersistenceModels.Officials.Point;
using System;
using System.Globalization;

namespace Sporty.Shared.Converters
{
    public class HockeyPointLine2Converter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is Point p)
            {
                if (!p.PlayerPosition.IsNullOrWhiteSpace() && !p.PlayerName.IsNullOrWhiteSpace())
                {
                    // Position "7" with name "Alex" gives "#7 - Alex".
                    return $"#{p.PlayerPosition} - {p.PlayerName}";
                }
                else if (!p.PlayerPosition.IsNullOrWhiteSpace())
                {
                    // Unlike the combined form, a position on its own is shown without the "#"
                    // prefix.
                    return $"{p.PlayerPosition ?? ""}";
                }
                else if (!p.PlayerName.IsNullOrWhiteSpace())
                {
                    return $"{p.PlayerName}";
                }
                else if (!p.PlayerNumberName.IsNullOrWhiteSpace())
                {
                    return $"{p.PlayerNumberName ?? ""}";
                }
            }
            // Also returned for any value that is not a Point.
            return "N/A";
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
