/*
 * Picks the later of two nullable dates.
 */
using System;

namespace GarmeRen.Helpers
{
    public class DateHelpers
    {
        public static DateTime? Max(DateTime? date1, DateTime? date2)
        {
            // A null operand makes the comparison false, so date1 is returned.
            return date2 > date1 ? date2 : date1;
        }
    }
}
