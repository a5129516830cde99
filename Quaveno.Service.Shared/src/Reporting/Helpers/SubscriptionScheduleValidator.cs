/*
 * Decides whether a moment matches a subscription's repeat settings. ShouldRunOnDay checks only
 * the calendar date and ShouldRunOnTime checks only the hour, so each can be answered on its own.
 * Neither method looks at minutes or DateExpiry.
 */
using System;
using System.Linq;
using Quaveno.Service.Shared.Reporting.Enums;

namespace Quaveno.Service.Shared.Reporting.Helpers
{
    public class SubscriptionScheduleValidator : ISubscriptionScheduleValidator
    {
        public bool ShouldRunOnDay(Subscription subscription, DateTime currentDate)
        {
            switch (subscription.RepeatDateType)
            {
                case RepeatDateType.Monthly:
                    switch (subscription.MonthlyDayResolution)
                    {
                        case MonthlyDayResolution.FixedDay:
                            // Only the day of the month is compared, so DateStart's month and year
                            // play no part.
                            if (currentDate.Day == subscription.DateStart.Day)
                                return true;
                            break;
                        case MonthlyDayResolution.LastDay:
                            // Matches only when currentDate is the month's final day, for example
                            // day 30 of a 30-day month.
                            if (DateTime.DaysInMonth(currentDate.Year, currentDate.Month) == currentDate.Day)
                                return true;
                            break;
                    }

                    break;
                case RepeatDateType.Weekly:
                    if (subscription.WeekDays.Contains(currentDate.DayOfWeek))
                        return true;
                    break;
                case RepeatDateType.Daily:
                    // A daily subscription matches every date.
                    return true;
            }

            return false;
        }

        public bool ShouldRunOnTime(Subscription subscription, DateTime currentDate)
        {
            switch (subscription.RepeatTimeType)
            {
                case RepeatTimeType.TriggerHour:
                    // The hour is compared exactly, so a trigger hour of 14 matches any minute
                    // from 14:00 to 14:59.
                    if (subscription.TriggerHour == currentDate.Hour)
                        return true;
                    break;
                case RepeatTimeType.RepeatEvery:
                    // This check must come before the division, because the None value would
                    // otherwise feed the divisor.
                    if (subscription.RepeatEvery == RepeatEveryOptions.None)
                        return false;
                
                    // The divisor is the underlying value divided by 60, so a value of 180 matches
                    // hours 0, 3, 6 and so on up to 21; the value must be at least 60 or the
                    // divisor becomes zero and the division throws DivideByZeroException.
                    if (currentDate.Hour % ((int) subscription.RepeatEvery / 60) == 0)
                        return true;
                    break;
            }

            return false;
        }
    }
}
