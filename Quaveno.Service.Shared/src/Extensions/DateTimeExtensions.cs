/*
 * Returns midnight of the latest chosen weekday on or before the date.
 */
namespace Quaveno.Service.Shared.Extensions
{
    using System;

    public static class DateTimeExtensions
    {
        public static DateTime StartOfWeek(this DateTime dt, DayOfWeek startOfWeek)
        {
            int diff = (int)dt.DayOfWeek - (int)startOfWeek;
            // Sunday with a Monday start gives -1, so the date moves 6 days back.
            if (diff < 0)
            {
                diff += 7;
            }

            return dt.AddDays(-1 * diff).Date;
        }
    }
}
