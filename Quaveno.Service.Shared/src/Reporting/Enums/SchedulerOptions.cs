/*
 * Enums for schedules: trigger hour or repeat, the repeat interval, daily, weekly or monthly
 * cadence, and how a monthly day is picked.
 */
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Reporting.Enums
{
    public enum RepeatTimeType
    {
        TriggerHour = 1,
        RepeatEvery = 2
    }

    public enum RepeatEveryOptions
    {
        None = 0,
        /// <summary>
        /// Each value is the interval in minutes; for example, TwoHours is 120.
        /// </summary>
        OneHour = 60,
        TwoHours = 120,
        ThreeHours = 180,
        FourHours = 240,
        EightHours = 480
    }

    public enum RepeatDateType
    {
        Daily = 1,
        Weekly = 2,
        Monthly = 3
    }

    public enum MonthlyDayResolution
    {
        None = 0,
        FixedDay = 1,
        LastDay = 2
    }
}
