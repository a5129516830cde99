/*
 * Builds a readable one-line summary of a subscription's schedule from the localized strings in
 * GalraTec.Strings. GetMessage joins four pieces with commas: a start phrase formatted with
 * RecurrenceFrom, the duration from GetDayLength, the date rule from GetDateType and the time rule
 * from GetTimeType. The subscription is kept from construction and only read. Unhandled enum
 * values produce brace-wrapped placeholder text instead of throwing.
 */
using System;
using System.Linq;
using Quaveno.Service.Shared.Reporting.Enums;

namespace Quaveno.Service.Shared.Reporting.Helpers
{
    public class SubscriptionResumeFactory
    {
        /// <summary>
        /// Not null-checked: a null subscription fails only when GetMessage reads it.
        /// </summary>
        private readonly Subscription _subscription;

        public SubscriptionResumeFactory(Subscription subscription)
        {
            _subscription = subscription;
        }

        public string GetMessage()
        {
            return
                $"{string.Format(GalraTec.Strings.The_WillBeGenerated, _subscription.RecurrenceFrom)} " +
                $"{GetDayLength()}, " +
                $"{GetDateType()}, " +
                $"{GetTimeType()}";
        }

        private string GetTimeType()
        {
            switch (_subscription.RepeatTimeType)
            {
                case RepeatTimeType.TriggerHour:
                    string marker = null;
                    int hours = 0;

                    // Turns the 24-hour TriggerHour into a 12-hour form, for example 0 to "12 AM",
                    // 9 to "9 AM", 12 to "12 PM" and 15 to "3 PM".
                    if (_subscription.TriggerHour > 12)
                    {
                        hours = _subscription.TriggerHour - 12;
                        marker = "PM";
                    }
                    else if (_subscription.TriggerHour == 0)
                    {
                        hours = 12;
                        marker = "AM";
                    }
                    else if (_subscription.TriggerHour == 12)
                    {
                        hours = 12;
                        marker = "PM";
                    }
                    else
                    {
                        hours = _subscription.TriggerHour;
                        marker = "AM";
                    }

                    return string.Format(GalraTec.Strings.AtXHours, hours + " " + marker);
                case RepeatTimeType.RepeatEvery:
                    return string.Format(GalraTec.Strings.EveryXHours, GetRepeatEveryDescription(_subscription.RepeatEvery));
            }

            // Reached for any RepeatTimeType other than TriggerHour or RepeatEvery.
            return "{Could not get time resume}";
        }

        private string GetRepeatEveryDescription(RepeatEveryOptions repeatEvery)
        {
            if (repeatEvery == RepeatEveryOptions.None)
            {
                return "{Could not get repeat every resume}";
            }

            // The enum's underlying value is treated as a number of minutes.
            int minutes = (int) repeatEvery;

            // Integer division drops the remainder, so an underlying value of 180 gives "3", 90
            // gives "1" and any value under 60 gives "0".
            return (minutes / 60).ToString();
        }

        private string GetDateType()
        {
            switch (_subscription.RepeatDateType)
            {
                case RepeatDateType.Monthly:
                    var partialMessage = $"{GalraTec.Strings.EveryMonth}, ";

                    switch (_subscription.MonthlyDayResolution)
                    {
                        case MonthlyDayResolution.FixedDay:
                            // A fixed-day schedule is described by the day of the month of
                            // DateStart.
                            return partialMessage + $"{string.Format(GalraTec.Strings.OnTheDayX, _subscription.DateStart.Day)}";
                        case MonthlyDayResolution.LastDay:
                            return $"{partialMessage}{GalraTec.Strings.OnTheLastDay}";
                    }

                    return "{Could not get month date resume}";
                case RepeatDateType.Weekly:
                    // Weekday names are hard-coded English rather than taken from
                    // GalraTec.Strings, and they keep the order in which WeekDays stores them.
                    string[] daysInWords = _subscription.WeekDays.Select(w =>
                    {
                        switch (w)
                        {
                            case DayOfWeek.Sunday:
                                return "Sunday";
                            case DayOfWeek.Monday:
                                return "Monday";
                            case DayOfWeek.Tuesday:
                                return "Tuesday";
                            case DayOfWeek.Wednesday:
                                return "Wednesday";
                            case DayOfWeek.Thursday:
                                return "Thursday";
                            case DayOfWeek.Friday:
                                return "Friday";
                            case DayOfWeek.Saturday:
                                return "Saturday";
                            default:
                                // An unknown DayOfWeek value becomes an empty entry, which leaves
                                // an extra separator in the joined list.
                                return "";
                        }
                    }).ToArray();

                    return string.Format(GalraTec.Strings.EveryWeekOnX, string.Join(", ", daysInWords));
                case RepeatDateType.Daily:
                    return GalraTec.Strings.EveryDay;
            }

            return "{Could not get day scheme}";
        }

        private string GetDayLength()
        {
            // A null DateExpiry means the subscription has no end and is described as indefinite.
            if (_subscription.DateExpiry == null)
            {
                return GalraTec.Strings.Indefinitely;
            }

            // TimeSpan.Days counts whole days only, so an expiry 47 hours after the start gives 1,
            // and an expiry before the start gives a negative count.
            var daysAmount = (_subscription.DateExpiry - _subscription.DateStart)?.Days;

            return string.Format(GalraTec.Strings.ForXDays, daysAmount);
        }
    }
}
