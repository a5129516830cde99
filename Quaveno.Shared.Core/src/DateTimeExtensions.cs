/*
 * Turns the gap between a date and a reference time (now, unless one is given) into a short
 * phrase, choosing among resource strings by how large the gap is. Both public methods use the
 * absolute difference, so a future date and a past date at the same distance read the same.
 * TimeLapseDescription uses single fixed strings near the low end of several ranges.
 * TimeDifferenceDescription counts units down to seconds and also returns the gap. The TimeSpan
 * fields set the thresholds, with months counted as 30 days and years as 360, and Format applies
 * the optional culture.
 */
using System;
using Resources = GalraTec;

namespace Quaveno.Shared.Core
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// A null date yields an empty string; otherwise this defers to the non-nullable overload
        /// with the same arguments.
        /// </summary>
        public static string TimeLapseDescription(this DateTime? dateTime, DateTime? timeNow = null, IFormatProvider formatProvider = null)
        {
            if (dateTime.HasValue)
                return TimeLapseDescription(dateTime.Value, timeNow, formatProvider);
            return string.Empty;
        }
        public static string TimeLapseDescription(this DateTime dateTimeAgo, DateTime? timeNow = null, IFormatProvider formatProvider = null)
        {
            // DateTime subtraction ignores Kind, so when timeNow is omitted dateTimeAgo should be
            // on the same clock as DateTime.Now, which is local time.
            var timeSpan = (timeNow ?? DateTime.Now).Subtract(dateTimeAgo);
            var timeSpanAbs = TimeSpan.FromTicks(Math.Abs(timeSpan.Ticks));

            if (timeSpanAbs <= TwoMinutes)
            {
                return Resources.Strings.AMomentAgo;
            }

            if (timeSpanAbs < AnHour)
            {
                return Format(formatProvider, Resources.Strings.NMinutes, (int)timeSpanAbs.TotalMinutes);
            }

            if (timeSpanAbs < OneDay)
            {
                // Example: 90 minutes gives TotalHours 1.5, so the fixed hour string is used; 5.5
                // hours gives NHours with 5, because the cast truncates.
                return timeSpanAbs.TotalHours <= 2 ? Resources.Strings.AnHour :
                    Format(formatProvider, Resources.Strings.NHours, (int)timeSpanAbs.TotalHours);
            }

            if (timeSpanAbs < OneWeek)
            {
                // A gap of up to two days shows the stored time as 12-hour h:mm plus the AM/PM
                // designator; 4.5 days gives NDays with 4.
                return timeSpanAbs.TotalDays <= 2 ? Format(formatProvider, Resources.Strings.YesterdayWithTimeFormat, dateTimeAgo.ToString("h:mm", formatProvider), dateTimeAgo.ToString("tt", formatProvider)) :
                    Format(formatProvider, Resources.Strings.NDays, (int)timeSpanAbs.TotalDays);
            }

            if (timeSpanAbs < ApproximatelyOneMonth)
            {
                // From 7 to 14 days the fixed week string is used; 20 days gives 20 / 7 = 2.857,
                // truncated to 2 weeks.
                return timeSpanAbs > TwoWeeks ? Format(formatProvider, Resources.Strings.NWeeks, (int)(timeSpanAbs.TotalDays / OneWeek.TotalDays)) : Resources.Strings.AWeek;
            }

            if (timeSpanAbs < ApproximatelyOneYear)
            {
                // Up to 60 days reads as one month; 100 days gives 100 / 30 = 3.33, so 3 months.
                return timeSpanAbs > ApproximatelyTwoMonths ? Format(formatProvider, Resources.Strings.NMonths, (int)(timeSpanAbs.TotalDays / ApproximatelyOneMonth.TotalDays))
                   : Resources.Strings.AMonth;
            }

            var yearsAgo = (int)(timeSpanAbs.TotalDays / ApproximatelyOneYear.TotalDays);

            // The year count appears only past 720 days; 800 days gives 800 / 360 = 2.22, so 2
            // years, while 400 days uses the fixed year string.
            return timeSpanAbs > ApproximatelyOneYear.Add(ApproximatelyOneYear) ? Format(formatProvider, Resources.Strings.NYears, yearsAgo) : Resources.Strings.AYear;
        }

        /// <summary>
        /// Unlike TimeLapseDescription, there is no fixed moment, yesterday, week or month case: 30
        /// seconds gives NSeconds 30, 10 days gives NDays 10, 20 days gives 2 weeks and 45 days
        /// gives 1 month.
        /// </summary>
        public static (TimeSpan AbsoluteDifference, string TimeAgoDescription) TimeDifferenceDescription(this DateTime dateTime, DateTime? relativeTo = null, IFormatProvider formatProvider = null)
        {
            var timeSpan = (relativeTo ?? DateTime.Now).Subtract(dateTime);
            var timeSpanAbs = TimeSpan.FromTicks(Math.Abs(timeSpan.Ticks));

            if (timeSpanAbs < OneMinute)
            {
                return (timeSpanAbs, Format(formatProvider, Resources.Strings.NSeconds, (int)timeSpanAbs.TotalSeconds));
            }

            if (timeSpanAbs < AnHour)
            {
                return (timeSpanAbs, Format(formatProvider, Resources.Strings.NMinutes, (int)timeSpanAbs.TotalMinutes));
            }


            if (timeSpanAbs < OneDay)
            {
                return (timeSpanAbs, Format(formatProvider, Resources.Strings.NHours, (int)timeSpanAbs.TotalHours));
            }

            if (timeSpanAbs < TwoWeeks)
            {
                return (timeSpanAbs, Format(formatProvider, Resources.Strings.NDays, (int)timeSpanAbs.TotalDays));
            }

            if (timeSpanAbs < ApproximatelyOneMonth)
            {
                return (timeSpanAbs, Format(formatProvider, Resources.Strings.NWeeks, (int)(timeSpanAbs.TotalDays / OneWeek.TotalDays)));
            }

            if (timeSpanAbs < ApproximatelyOneYear)
            {
                return (timeSpanAbs, Format(formatProvider, Resources.Strings.NMonths, (int)(timeSpanAbs.TotalDays / ApproximatelyOneMonth.TotalDays)));
            }

            return (timeSpanAbs, timeSpanAbs > ApproximatelyOneYear.Add(ApproximatelyOneYear) ?
                Format(formatProvider,Resources.Strings.NYears, (int)(timeSpanAbs.TotalDays / ApproximatelyOneYear.TotalDays)) :
                Resources.Strings.AYear );
        }

        public static readonly TimeSpan OneSecond = TimeSpan.FromSeconds(1);
        public static readonly TimeSpan AnHour = TimeSpan.FromHours(1);
        public static readonly TimeSpan OneMinute = TimeSpan.FromMinutes(1);
        public static readonly TimeSpan TwoMinutes = TimeSpan.FromMinutes(2);

        public static readonly TimeSpan OneDay = TimeSpan.FromDays(1);
        public static readonly TimeSpan TwoDays = TimeSpan.FromDays(2);

        public static readonly TimeSpan OneWeek = TimeSpan.FromDays(7);
        public static readonly TimeSpan TwoWeeks = TimeSpan.FromDays(14);

        public static readonly TimeSpan ApproximatelyOneMonth = TimeSpan.FromDays(30);
        public static readonly TimeSpan ApproximatelyTwoMonths = TimeSpan.FromDays(60);

        /// <summary>
        /// This is twelve 30-day months, so the month and year divisions agree.
        /// </summary>
        public static readonly TimeSpan ApproximatelyOneYear = TimeSpan.FromDays(360);

        /// <summary>
        /// Without a provider, string.Format falls back to the current culture.
        /// </summary>
        static string Format(IFormatProvider formatProvider, string format, params object[] args)
        {
            if (formatProvider != null)
                return string.Format(formatProvider, format, args);
            return string.Format(format, args);
        }
    }
}
