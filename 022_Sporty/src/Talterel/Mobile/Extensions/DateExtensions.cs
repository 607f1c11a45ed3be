/*
 * Computes whole years of age from a nullable birth date against today's local date, giving 0 for
 * null.
 */
using Humanizer;
using System;

namespace Talterel.Mobile.Extensions
{
    public static class DateExtensions
    {
        public static Int32 Age(this DateTime? dt)
        {
            if(!dt.HasValue)
            {
                return 0;
            }

            var today = DateTime.Today;
            var age = today.Year - dt.Value.Year;

            // If this year's birthday is still ahead, the year difference is one too high, so a
            // difference of 24 becomes 23.
            if (dt.Value > today.AddYears(-age))
            {
                age--;
            }

            return age;
        }
    }
}
