/*
 * Keeps the given day but takes the hour, minute and second from the local clock; milliseconds are
 * dropped.
 */
namespace GarmeRen.Extensions
{
    public static class DateTimeExtensions
    {
        public static DateTime WithCurrentTime(this DateTime date)
        {
            var currentTime = DateTime.Now;
            return new DateTime(date.Year, date.Month, date.Day, currentTime.Hour, currentTime.Minute, currentTime.Second);
        }
    }
}
