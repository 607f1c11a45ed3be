/*
 * Builds the first line of a hockey event as two bold 10-point spans: the minute in black, then
 * the upper-cased score type in a colour chosen by that type.
 */
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Point = Sporty.Shared.Dal.PersistenceModels.Officials.Point;
using System;
using System.Globalization;

namespace Sporty.Shared.Converters
{
    public class HockeyPointLine1Converter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is Point p)
            {
                Color c;
                // Lower-casing makes the match case-insensitive, and ScoreType must be non-null or
                // this call throws. Unrecognised types fall through to dark grey.
                switch (p.ScoreType.ToLower())
                {
                    case "goal":
                    case "shootout goal":
                        c = Colors.DodgerBlue;
                        break;
                    case "green card":
                        c = Colors.Green;
                        break;
                    case "yellow card":
                        c = Color.FromArgb("#f5c000");
                        break;
                    case "red card":
                        c = Colors.Red;
                        break;
                    default:
                        c = Colors.DarkGray;
                        break;
                }

                var f = new FormattedString();
                // Minute 23 with "Yellow Card" renders "23 MIN " and then "YELLOW CARD" in
                // #f5c000; the trailing space separates the two spans.
                f.Spans.Add(new Span { FontSize = 10, FontAttributes = FontAttributes.Bold, Text = $"{p.GameEventMinute} MIN ", TextColor = Colors.Black });
                f.Spans.Add(new Span { FontSize = 10, FontAttributes = FontAttributes.Bold, Text = $"{p.ScoreType.ToUpper()}", TextColor = c });

                return f;
            }

            // Values that are not a Point pass through unchanged.
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way only: a binding that writes back throws here.
            throw new NotImplementedException();
        }
    }
}
