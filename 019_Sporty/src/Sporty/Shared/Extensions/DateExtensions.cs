/*
 * Formats dates as day/month/year text and works out a whole-year age from an optional birth date.
 */
namespace Sporty.Shared.Extensions;

public static class DateExtensions
{
    public static string NzShortDateString(this DateTime date)
    {
        return date.ToString("dd/MM/yyyy");
    }

    public static int Age(this DateTime? dt)
    {
        if (!dt.HasValue) return 0;

        var today = DateTime.Today;
        var a = today.Year - dt.Value.Year;
        // Takes off one year when this year's birthday is still ahead; born in December and
        // checked in June, a year difference of 24 becomes 23.
        if (dt.Value > today.AddYears(-a)) a--;
        return a;
    }
}
