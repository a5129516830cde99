/*
 * Scheduling arithmetic for a job that runs at a set time of day every few days, with a
 * five-minute tolerance window. GetNextProcessingDate takes the next run from a
 * FeatureAdvisorInfoDTO. If the job has never run, that is the next occurrence of the start time;
 * otherwise it is the last run's date plus DaysUntilNextProcessing, rolled forward past missed
 * days. IsInJobExecuteInterval reports whether now falls within five minutes after
 * NextProcessingDate. Both methods default the current time to local DateTime.Now.
 */
using System;

namespace Quaveno.Service.Shared.DigitalTwin
{
    public static class FeatureAdvisorHelper
    {
        public static TimeSpan GetFeatureAdvisorJobInterval()
        {
            return TimeSpan.FromMinutes(5);
        }

        public static bool IsInJobExecuteInterval(FeatureAdvisorInfoDTO featureAdvisorInfo, DateTime? currentDate = null)
        {
            currentDate = currentDate ?? DateTime.Now;

            return featureAdvisorInfo.NextProcessingDate != null
                   && featureAdvisorInfo.NextProcessingDate != DateTime.MinValue
                   && currentDate >= featureAdvisorInfo.NextProcessingDate
                   && IsInAllowedExecutionIntervalTime(featureAdvisorInfo.NextProcessingDate.Value, currentDate.Value);
        }

        public static DateTime GetNextProcessingDate(FeatureAdvisorInfoDTO featureAdvisorInfo, DateTime? currentDate = null)
        {
            currentDate = currentDate ?? DateTime.Now;

            return featureAdvisorInfo.LastProcessingDate == null
                ? GetNextAvailableDateTimeToRun(currentDate.Value, featureAdvisorInfo.ProcessingStartTime)
                : GetNextAvailableDateTimeHasPreviouslyRun(featureAdvisorInfo.ProcessingStartTime, featureAdvisorInfo.DaysUntilNextProcessing, featureAdvisorInfo.LastProcessingDate.Value, currentDate.Value);
        }

        private static bool IsInAllowedExecutionIntervalTime(DateTime dateTimeThatShouldRun, DateTime currentDate)
        {
            dateTimeThatShouldRun = GetProcessingDateShifted(dateTimeThatShouldRun, currentDate);
            // For example, scheduled at 02:00 with now at 02:03 on the same day gives a diff of 3
            // minutes, inside the window; at 02:06 the diff falls outside it.
            var diff = currentDate - dateTimeThatShouldRun;

            // Check that the date is not in the future and that is is within the execution interval
            return diff <= GetFeatureAdvisorJobInterval() && diff >= TimeSpan.Zero;
        }

        private static DateTime GetProcessingDateShifted(DateTime dateTimeThatShouldHaveRun, DateTime currentDate)
        {
            /*
                If the scheduled run has not occurred, then we need to shift it to be one day past 
            */

            var daysMissed = (int)Math.Floor((currentDate - dateTimeThatShouldHaveRun).TotalDays);
            // For example, scheduled at day 1 02:00 with now at day 3 02:03 gives daysMissed of 2;
            // day 3 02:00 is before now, so the result is day 4 02:00. Under one full day late,
            // the date is returned unchanged.
            var hasMissedRunDay = daysMissed >= 1;

            if (hasMissedRunDay)
            {
                dateTimeThatShouldHaveRun = dateTimeThatShouldHaveRun.AddDays(daysMissed);
                return dateTimeThatShouldHaveRun < currentDate
                    ? dateTimeThatShouldHaveRun.AddDays(1)
                    : dateTimeThatShouldHaveRun;
            }

            return dateTimeThatShouldHaveRun;
        }

        private static DateTime GetNextAvailableDateTimeToRun(DateTime dateTimeToCompare, TimeSpan targetTimeToRun)
        {
            //Convert the processing time to hours/minutes/seconds time.

            if (dateTimeToCompare.TimeOfDay <= targetTimeToRun)
                return new DateTime(dateTimeToCompare.Year, dateTimeToCompare.Month, dateTimeToCompare.Day,
                    targetTimeToRun.Hours, targetTimeToRun.Minutes, targetTimeToRun.Seconds);
            else
            {
                var tomorrow = dateTimeToCompare.AddDays(1);
                return new DateTime(tomorrow.Year, tomorrow.Month, tomorrow.Day, targetTimeToRun.Hours,
                    targetTimeToRun.Minutes, targetTimeToRun.Seconds);
            }
        }

        private static DateTime GetNextAvailableDateTimeHasPreviouslyRun(TimeSpan targetTimeToRun, int daysFrequency,
            DateTime lastRun, DateTime currentDate)
        {
            // lastRun.Date is midnight, so this gives the start time on the last run's day plus
            // daysFrequency; for example, day 1 14:00 with 3 days and a 02:00 start gives day 4
            // 02:00.
            var nextDateTime = GetNextAvailableDateTimeToRun(lastRun.Date.AddDays(daysFrequency), targetTimeToRun);
            nextDateTime = GetProcessingDateShifted(nextDateTime, currentDate);
            nextDateTime = GetNextAvailableDateTimeToRun(nextDateTime, targetTimeToRun);

            return nextDateTime;
        }
    }
}
