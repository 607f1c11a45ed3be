/*
 * Builds the two text lines shown for a scoring point. PointLine1Converter reads the sport from
 * the binding parameter, hands hockey, touch and rugby to their own converters, and otherwise
 * formats "minute MIN type". PointLine2Converter reads the sport from its SportType property and
 * picks position and name, an empty string, a jersey number or an uppercased position. Values that
 * are not Points pass through unchanged.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using GarmeRen.General;
using GarmeRen.Extensions;
using System.Globalization;

namespace Sporty.Shared.Converters;

public class PointLine1Converter : IValueConverter
{
    /// <summary>
    /// Only used when forwarded to TouchPointLine1Converter for touch rugby and rugby.
    /// </summary>
    public bool IsRightSide { get; set; }

    /// <summary>
    /// The parameter is dereferenced before the value is inspected, so the binding must always
    /// supply a non-null SportType parameter.
    /// </summary>
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Check for specific sports types first
        if (parameter.Equals(SportType.Hockey))
            return new HockeyPointLine1Converter().Convert(value, targetType, parameter, culture);

        // A new delegate converter is built on each call, with IsRightSide copied onto it.
        if (parameter.Equals(SportType.TouchRugby) || parameter.Equals(SportType.Rugby))
            return new TouchPointLine1Converter { IsRightSide = IsRightSide }.Convert(value, targetType, parameter, culture);

        // Check if it's a Point from Officials
        if (value is Sporty.Shared.Dal.PersistenceModels.Officials.Point point)
        {
            return GetGenericPointLineFormattedString(point);
        }

        return value;
    }

    /// <summary>
    /// ScoreType is matched without regard to case through ToLower but displayed through ToUpper.
    /// For example, "Goal" shows "GOAL" in orange, and "SubOff" shows "SUB" in red. "miss" and any
    /// unknown type keep their own uppercased text in dark grey.
    /// </summary>
    private object GetGenericPointLineFormattedString(Sporty.Shared.Dal.PersistenceModels.Officials.Point point)
    {
        Color color;
        // A null ScoreType shows as an empty string in dark grey.
        string scoreType = point.ScoreType?.ToUpper() ?? "";

        switch (point.ScoreType?.ToLower())
        {
            case "touchdown":
            case "goal":
                color = Colors.Orange;
                break;
            case "suboff":
                color = Colors.Red;
                scoreType = "SUB";
                break;
            case "subon":
                color = Colors.LawnGreen;
                scoreType = "SUB";
                break;
            case "miss":
            default:
                color = Colors.DarkGray;
                break;
        }

        return new FormattedString
        {
            Spans =
            {
                new Span
                {
                    // Both spans are 10-point bold; the minute and " MIN " always use black, and
                    // only the type text changes colour.
                    FontSize = 10,
                    FontAttributes = FontAttributes.Bold,
                    Text = $"{point.GameEventMinute} MIN ",
                    TextColor = Colors.Black
                },
                new Span
                {
                    FontSize = 10,
                    FontAttributes = FontAttributes.Bold,
                    Text = scoreType,
                    TextColor = color
                }
            }
        };
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}

public class PointLine2Converter : IValueConverter
{
    /// <summary>
    /// Set on the converter instance itself, unlike PointLine1Converter, which reads the sport per
    /// call from the parameter.
    /// </summary>
    public SportType SportType { get; set; }
    public bool IsSetBased { get; set; }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Check for Hockey first
        if (SportType.Equals(SportType.Hockey))
            return new HockeyPointLine2Converter().Convert(value, targetType, SportType, culture);

        // Handle Officials Point
        if (value is Sporty.Shared.Dal.PersistenceModels.Officials.Point point)
        {
            var playerName = point.PlayerName;
            var playerPosition = point.PlayerPosition;
            var jerseyNumber = point.PlayerNumberName;

            // hasJersey tests PlayerName with HasValue, not the jersey number.
            bool hasJersey = playerName.HasValue();

            if (SportType.Equals(SportType.AustralianFootball) || SportType.Equals(SportType.Netball))
            {
                // Blank parts are dropped and an identical position and name collapse to one. For
                // example, "C" and "Smith" give "C | Smith", while two blanks give "".
                var stringArray = new[] { playerPosition, playerName }
                    .Where(x => !string.IsNullOrWhiteSpace(x))
                    .Distinct()
                    .ToArray();

                return string.Join(" | ", stringArray);
            }
            else if (SportType.IsSetBasedSport() || IsSetBased)
            {
                // Set-based sports show nothing on line two, whether found by the extension or
                // forced by the IsSetBased flag.
                return string.Empty;
            }
            else if (hasJersey)
            {
                // Soccer and rugby league with a name give "POS | name". A null position still
                // yields " | name" because string concatenation treats null as empty. Other sports
                // with a name fall through to the final return.
                if (SportType.Equals(SportType.Soccer) || SportType.Equals(SportType.RugbyLeague))
                    return playerPosition?.ToUpper() + " | " + playerName;
            }

            // The jersey number is used only for the listed sports and only when it is not blank.
            // Otherwise the uppercased position is returned, which may be null.
            return (!string.IsNullOrWhiteSpace(jerseyNumber) && (SportType.Equals(SportType.TouchRugby) || SportType.Equals(SportType.Rugby) || SportType.Equals(SportType.Soccer) || SportType.Equals(SportType.Cricket) || SportType.Equals(SportType.Futsal) || SportType.Equals(SportType.IndoorCricket) || SportType.Equals(SportType.BeachSoccer) || SportType.Equals(SportType.SoccerSchoolSport))) ?
                jerseyNumber : playerPosition?.ToUpper();
        }

        return value;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
