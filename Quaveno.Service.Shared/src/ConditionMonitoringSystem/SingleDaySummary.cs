/*
 * Turns one day's velocity status counts into display data: the constructor copies the day-month
 * label and the green, yellow and red counts, then builds three value-and-tooltip entries from
 * those counts.
 */
using GalraTec;
using System.Collections.Generic;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
    public class SingleDaySummary
    {
        public SingleDaySummary(VelocityStatByDay velocityStatByDay)
        {
            TimeStampDayMonth = velocityStatByDay.Day_Month;
            GreenCount = velocityStatByDay.GreenCount;
            YellowCount = velocityStatByDay.YellowCount;
            RedCount = velocityStatByDay.RedCount;
            // Must run after the three counts are set, because GetLimitComponents reads those
            // properties; the result is a snapshot, and later count changes do not update it.
            LimitComponents = GetLimitComponents();


        }

        public string TimeStampDayMonth { get; set; }
        public int GreenCount { get; set; }
        public int YellowCount { get; set; }
        public int RedCount { get; set; }
        public IEnumerable<LimitInfo> LimitComponents { get; set; }

        public List<LimitInfo> GetLimitComponents()
        {
            // Always three entries in green, yellow, red order; for example GreenCount 5 gives
            // Value 5 and the tooltip "5 Sensors in normal operation".
            List<LimitInfo> limitList = new List<LimitInfo>()
             {
                 new LimitInfo()
                 {
                     Value = GreenCount,
                     ToolTip = string.Format("{0} Sensors in normal operation", GreenCount)
                 },

                     new LimitInfo()
                 {
                     Value = YellowCount,
                     ToolTip = string.Format("{0} Sensors in warning state", YellowCount)
                 },

                     new LimitInfo()
                 {
                     Value = RedCount,
                     ToolTip = string.Format("{0} Sensors in alarm state", RedCount)
                 },

             };
            return limitList;
        }
    }
}
