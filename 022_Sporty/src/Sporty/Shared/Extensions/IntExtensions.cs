/*
 * Small int helpers for mapping 0 to null, padding, absolute values and naming the first five
 * places.
 */
using System;

namespace Sporty.Shared.Extensions
{
    public static class IntExtensions
    {
        public static int? NullNot0(this int? self)
        {
            // So 0 becomes null, while 5 and null pass through unchanged.
            if (self != null && self == 0)
                return null;

            return self;
        }

        public static string PadLeft(this int value, int totalLength, char with)
        {
            // For example, 7 with length 3 and '0' gives "007"; longer numbers are not truncated.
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
            }

            // Any value outside 1 to 5, such as 6 or 0, gives an empty string.
            return string.Empty;
        }
    }
}
