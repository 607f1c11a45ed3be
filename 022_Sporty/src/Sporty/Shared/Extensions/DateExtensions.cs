/*
 * Formats dates as day/month/year and computes age in whole years, giving 0 when there is no date.
 */
using System;

namespace Sporty.Shared.Extensions
{
    public static class DateExtensions
    {
        public static string NzShortDateString(this DateTime date)
        {
            return date.ToString("dd/MM/yyyy");
        }

        public static int Age(this DateTime? dt)
        {
            if (!dt.HasValue)
                return 0;
            var today = DateTime.Today;
            var age = today.Year - dt.Value.Year;
            // Takes a year off when this year's birthday is still ahead.
            if (dt.Value > today.AddYears(-age)) age--;
            return age;
        }
    }
}
