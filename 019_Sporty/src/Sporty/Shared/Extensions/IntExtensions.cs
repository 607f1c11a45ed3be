/*
 * Small int and double helpers: turning zero into null, left-padding, absolute value, and ordinal
 * labels for places one to five.
 */
namespace Sporty.Shared.Extensions;

public static class IntExtensions
{
    /// <summary>
    /// If the nullable contains 0 return null else return the nullable.
    /// </summary>
    public static int? NullNot0(this int? self)
    {
        // A null input stays null; only a zero value becomes null.
        if (self.HasValue && self == 0)
            return null;

        return self;
    }

    public static string PadLeft(this int value, int totalLength, char with)
    {
        // Pads the decimal text, so 7 with length 3 and '0' gives "007". Longer numbers are not
        // cut down.
        return value.ToString().PadLeft(totalLength, with);
    }

    public static int Abs(this int value)
    {
        return Math.Abs(value);
    }

    public static double Abs(this double value)
    {
        return Math.Abs(value);
    }

    public static string ToPlaceName(this int self)
    {
        switch (self)
        {
            case 1:
                return "1st";
            case 2:
                return "2nd";
            case 3:
                return "3rd";
            case 4:
                return "4th";
            case 5:
                return "5th";
            // Places outside 1 to 5, including 0 and negative numbers, give an empty string.
            default:
                return string.Empty;
        }
    }
}
