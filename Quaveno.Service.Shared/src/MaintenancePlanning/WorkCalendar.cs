/*
 * Defines a named work calendar and the weekday time spans that belong to weekly calendars.
 * WorkCalendar holds its weekly calendars as a collection, plus one array of calendars to save and
 * one array of integer IDs to delete. This lets a single object carry the current set along with
 * separate save and delete lists. Each of these three properties notifies through
 * OnPropertyChanged only when a different reference is assigned. WorkSchedule is a separate entity
 * with one start and finish on a given weekday, linked to a weekly calendar by WeekWorkCalendarID.
 */
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Newtonsoft.Json;
using Quaveno.Service.Shared.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.MaintenancePlanning
{
    [DataContract]
    public class WorkCalendar : DataValidatingModel,IDescribedItem
    {
        /// <summary>
        /// None of the three fields has an initializer, so each stays null until assigned, and
        /// readers must allow for null.
        /// </summary>
        private ICollection<WeekWorkCalendar> _weeklyWorkingCalendars;
        private WeekWorkCalendar[] _weeklyWorkingCalendarsToSave;
        private int[] _weeklyWorkingCalendarsToDelete;

        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// [Required] rejects a null, empty or whitespace-only Name. MaxLength(100) means a
        /// 101-character name fails validation.
        /// </summary>
        [DataMember]
        [Required]
        [MaxLength(100)]
        public string Name { get; set; }

        /// <summary>
        /// Optional, but capped at 300 characters when validated.
        /// </summary>
        [DataMember]
        [MaxLength(300)]
        public string Description { get; set; }

        [DataMember]
        public int EditedBy { get; set; }

        [DataMember]
        public string EditedByName { get; set; }

        [DataMember]
        public DateTime EditedTimestamp { get; set; }

        [DataMember]
        public ICollection<WeekWorkCalendar> WeeklyWorkingCalendars
        {
            get => _weeklyWorkingCalendars;
            set
            {
                if (Equals(_weeklyWorkingCalendars, value)) return;
                _weeklyWorkingCalendars = value;
                OnPropertyChanged(nameof(WeeklyWorkingCalendars));
            }
        }

        [DataMember]
        public WeekWorkCalendar[] WeeklyWorkingCalendarsToSave
        {
            get => _weeklyWorkingCalendarsToSave;
            set
            {
                // Arrays compare by reference here, so a new array holding the same elements still
                // raises a change.
                if (Equals(_weeklyWorkingCalendarsToSave, value)) return;
                _weeklyWorkingCalendarsToSave = value;
                OnPropertyChanged(nameof(WeeklyWorkingCalendarsToSave));
            }
        }

        [DataMember]
        public int[] WeeklyWorkingCalendarsToDelete
        {
            get => _weeklyWorkingCalendarsToDelete;
            set
            {
                // Holds integer IDs only, not whole calendar objects, for the entries to remove.
                if (Equals(_weeklyWorkingCalendarsToDelete, value)) return;
                _weeklyWorkingCalendarsToDelete = value;
                OnPropertyChanged(nameof(WeeklyWorkingCalendarsToDelete));
            }
        }
    }

    [DataContract]
    public class WorkSchedule : DataValidatingModel, IEntity, IEntity<int>
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        [Required]
        public int WeekWorkCalendarID { get; set; }

        [DataMember]
        [Required]
        public TimeSpan Start { get; set; }

        [DataMember]
        [Required]
        public TimeSpan Finish { get; set; }

        /// <summary>
        /// Uses System.DayOfWeek, so Sunday is 0 and Saturday is 6.
        /// </summary>
        [DataMember]
        [Required]
        public DayOfWeek WeekDay { get; set; }

        [DataMember]
        public int EditedBy { get; set; }

        [DataMember]
        public string EditedByName { get; set; }

        [DataMember]
        public DateTime EditedTimestamp { get; set; }
    }
}
