/*
 * Holds a notification schedule as a serializable data-contract model: the notifier type, its
 * delivery method, when it starts and ends, and one group of repeat fields each for minute, hour,
 * day, week, month and year frequencies. The constructor seeds defaults, so a new instance is
 * active, starts now, and has every repeat interval and calendar day or month set to 1. ToDTO then
 * copies the values into a NotifierDTO, converting only the weekly option type along the way.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Notifications;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract, TrackChanges(true)]
    public class Notifier : DataValidatingModel
    {
        public Notifier()
        {
            // StartDateTime is local time taken at the moment the object is constructed, not UTC.
            StartDateTime = DateTime.Now;
            MinutelyRepeating = 1;
            HourlyRepeating = 1;
            DailyRepeating = 1;
            WeeklyRepeating = 1;
            MonthlyRepeating = 1;
            MonthlyDayOfMonth = 1;
            YearlyRepeating = 1;
            YearlyMonth = 1;
            YearlyDayOfMonth = 1;
            // Everything not set here keeps its type default: enum options take their zero value,
            // Occurrences is 0, and RepeatUntilDateTime and LastExecutionTime stay null.
            IsActive = true;
        }


        #region Properties
        /// <summary>
        /// Explicit Order values fix the serialized member sequence from 1 to 28, one number per
        /// property.
        /// </summary>
        [DataMember(Order = 1)]
        public int ID { get; set; }

        [DataMember(Order = 2)]
        public string Name { get; set; }

        [DataMember(Order = 3)]
        public FrequencyOption FrequencyOption { get; set; }

        [DataMember(Order = 4)]
        public NotifierType Type { get; set; }

        [DataMember(Order = 5)]
        public NotificationDeliveryMethod DeliveryMethod { get; set; }

        [DataMember(Order = 6)]
        public DateTime StartDateTime { get; set; }

        [DataMember(Order = 7)]
        public EndingOption EndingOption { get; set; }

        /// <summary>
        /// Occurrences is not seeded by the constructor, so it stays 0 until it is set.
        /// </summary>
        [DataMember(Order = 8)]
        public short Occurrences { get; set; }

        [DataMember(Order = 9)]
        public DateTime? RepeatUntilDateTime { get; set; }

        [DataMember(Order = 10)]
        public short MinutelyRepeating { get; set; }

        [DataMember(Order = 11)]
        public short HourlyRepeating { get; set; }

        [DataMember(Order = 12)]
        public short DailyRepeating { get; set; }

        [DataMember(Order = 13)]
        public DailyOption DailyOption { get; set; }

        [DataMember(Order = 14)]
        public short WeeklyRepeating { get; set; }

        /// <summary>
        /// ToDTO passes this value through a plain cast to WeeklyOption, so it carries across by
        /// its numeric value, and both enum types must use matching underlying numbers.
        /// </summary>
        [DataMember(Order = 15)]
        public WeeklyOptions WeeklyOptions { get; set; }

        [DataMember(Order = 16)]
        public short MonthlyRepeating { get; set; }

        [DataMember(Order = 17)]
        public RepeatingOption MonthlyOption { get; set; }

        [DataMember(Order = 18)]
        public short MonthlyDayOfMonth { get; set; }

        [DataMember(Order = 19)]
        public RepeatingOrdinal MonthlyOrdinal { get; set; }

        [DataMember(Order = 20)]
        public DayOfWeekOption MonthlyDayOfWeek { get; set; }

        [DataMember(Order = 21)]
        public short YearlyRepeating { get; set; }

        [DataMember(Order = 22)]
        public RepeatingOption YearlyOption { get; set; }

        [DataMember(Order = 23)]
        public short YearlyMonth { get; set; }

        [DataMember(Order = 24)]
        public short YearlyDayOfMonth { get; set; }

        [DataMember(Order = 25)]
        public RepeatingOrdinal YearlyOrdinal { get; set; }

        [DataMember(Order = 26)]
        public DayOfWeekOption YearlyDayOfWeek { get; set; }

        [DataMember(Order = 27)]
        public bool IsActive { get; set; }

        /// <summary>
        /// Nullable and never assigned in this class, so a newly built notifier has no last
        /// execution time.
        /// </summary>
        [DataMember(Order = 28)]
        public DateTime? LastExecutionTime { get; set; }
        #endregion


        #region Methods
        public NotifierDTO ToDTO()
        {
            // Builds a new NotifierDTO on each call, copying all 28 properties above plus
            // UniqueIdentifier, which this class does not declare and so takes from its base type.
            // Later assignments to either object do not change the other's properties.
            return new NotifierDTO
            {
                ID = ID,
                Name = Name,
                DailyOption = DailyOption,
                DailyRepeating = DailyRepeating,
                DeliveryMethod = DeliveryMethod,
                EndingOption = EndingOption,
                FrequencyOption = FrequencyOption,
                HourlyRepeating = HourlyRepeating,
                IsActive = IsActive,
                LastExecutionTime = LastExecutionTime,
                MinutelyRepeating = MinutelyRepeating,
                MonthlyDayOfMonth = MonthlyDayOfMonth,
                MonthlyDayOfWeek = MonthlyDayOfWeek,
                MonthlyOption = MonthlyOption,
                MonthlyOrdinal = MonthlyOrdinal,
                MonthlyRepeating = MonthlyRepeating,
                Occurrences = Occurrences,
                RepeatUntilDateTime = RepeatUntilDateTime,
                StartDateTime = StartDateTime,
                Type = Type,
                UniqueIdentifier = UniqueIdentifier,
                WeeklyOptions = (WeeklyOption)WeeklyOptions,
                WeeklyRepeating = WeeklyRepeating,
                YearlyDayOfMonth = YearlyDayOfMonth,
                YearlyDayOfWeek = YearlyDayOfWeek,
                YearlyMonth = YearlyMonth,
                YearlyOption = YearlyOption,
                YearlyOrdinal = YearlyOrdinal,
                YearlyRepeating = YearlyRepeating
            };
        }
        #endregion
    }
}
