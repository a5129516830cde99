/*
 * Models a report subscription: which report it covers, the weekdays and hours it fires on,
 * whether output goes to the logbook or email, and its start and expiry dates, with every setter
 * routed through SetProperty. Scheduling is delegated: ShouldRun asks the schedule validator for
 * both a day match and a time match, while IsExpired is worked out locally from DateExpiry. A
 * PropertyChanged handler, attached once per instance in the constructor or after deserialization,
 * turns changes to DateExpiry, RepeatDateType and DateStart into typed events that carry the new
 * value.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Reporting.Enums;
using Quaveno.Service.Shared.Reporting.Helpers;
using Quaveno.Service.Shared.Reporting.ValidationAttributes;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Reporting
{
    [DataContract]
    public class Subscription : DataValidatingModel
    {
        /// <summary>
        /// Set in the constructor or after deserialization and never null, because a default
        /// validator replaces a null argument.
        /// </summary>
        private ISubscriptionScheduleValidator SubscriptionScheduleValidator;

        private int _id;
        [DataMember(Order = 1)]
        public int ID
        {
            get => _id;
            set => SetProperty(ref _id, value, () => ID);
        }

        /// <summary>
        /// Starts as an empty list when a constructor runs; a serializer that skips constructors
        /// also skips this initializer, so the list can be null if the data lacks it.
        /// </summary>
        private IList<DayOfWeek> _weekDays = new List<DayOfWeek>();
        [DataMember(Order = 2)]
        public IList<DayOfWeek> WeekDays
        {
            get => _weekDays;
            set => SetProperty(ref _weekDays, value, () => WeekDays);
        }

        private short _triggerHour;
        [DataMember(Order = 3)]
        public short TriggerHour
        {
            get => _triggerHour;
            set => SetProperty(ref _triggerHour, value, () => TriggerHour);
        }

        private bool _sendToLogbook;
        [DataMember(Order = 4)]
        public bool SendToLogbook
        {
            get => _sendToLogbook;
            set => SetProperty(ref _sendToLogbook, value, () => SendToLogbook);
        }

        private bool _sendToEmail;
        [DataMember(Order = 5)]
        public bool SendToEmail
        {
            get => _sendToEmail;
            set => SetProperty(ref _sendToEmail, value, () => SendToEmail);
        }

        private int _reportID;
        [DataMember(Order = 6)]
        public int ReportID
        {
            get => _reportID;
            set
            {
                SetProperty(ref _reportID, value, () => ReportID);
            }
        }

        private string _reportName;
        [DataMember(Order = 7)]
        public string ReportName
        {
            get => _reportName;
            set => SetProperty(ref _reportName, value, () => ReportName);
        }

        private int _editedBy;
        [DataMember(Order = 8)]
        public int EditedBy
        {
            get => _editedBy;
            set => SetProperty(ref _editedBy, value, () => EditedBy);
        }

        private DateTime _editedTimestamp;
        [DataMember(Order = 9)]
        public DateTime EditedTimestamp
        {
            get => _editedTimestamp;
            set => SetProperty(ref _editedTimestamp, value, () => EditedTimestamp);
        }

        /// <summary>
        /// Has no initializer, so it stays null until assigned or deserialized.
        /// </summary>
        private ICollection<SubscriptionGroup> _subscriptionGroups;
        [DataMember(Order = 10)]
        public ICollection<SubscriptionGroup> SubscriptionGroups
        {
            get => _subscriptionGroups;
            set => SetProperty(ref _subscriptionGroups, value, () => SubscriptionGroups);
        }

        private DateTime _dateStart;
        [DataMember(Order = 11)]
        [Required]
        public DateTime DateStart
        {
            get => _dateStart;
            set => SetProperty(ref _dateStart, value, () => DateStart);
        }

        /// <summary>
        /// Null means the subscription never expires, and IsExpired returns false for it.
        /// </summary>
        private DateTime? _dateExpiry;

        [DataMember(Order = 12)]
        public DateTime? DateExpiry
        {
            get => _dateExpiry;
            set => SetProperty(ref _dateExpiry, value, () => DateExpiry);
        }



        /// <summary>
        /// These events are raised from the PropertyChanged handler attached in the constructor or
        /// after deserialization, so they fire only when SetProperty reports a change.
        /// </summary>
        public event EventHandler<DateTime?> DateExpiryChanged;
        public event EventHandler<RepeatDateType> RepeatDateTypeChanged;
        public event EventHandler<DateTime> DateStartChanged;

        private bool _finished;
        [DataMember(Order = 13)]
        public bool Finished
        {
            get => _finished;
            set => SetProperty(ref _finished, value, () => Finished);
        }

        /// <summary>
        /// Daily, TriggerHour and FixedDay are the starting values for a constructed instance; a
        /// serializer that skips the constructor does not apply them.
        /// </summary>
        private RepeatDateType _repeatDateType = RepeatDateType.Daily;

        [DataMember(Order = 14)]
        [Required]
        public RepeatDateType RepeatDateType
        {
            get => _repeatDateType;
            set => SetProperty(ref _repeatDateType, value, () => RepeatDateType);
        }

        private RepeatTimeType _repeatTimeType = RepeatTimeType.TriggerHour;

        [DataMember(Order = 15)]
        [Required]
        public RepeatTimeType RepeatTimeType
        {
            get => _repeatTimeType;
            set => SetProperty(ref _repeatTimeType, value, () => RepeatTimeType);
        }

        private RepeatEveryOptions _repeatEvery;

        [DataMember(Order = 16)]
        [Required]
        [RepeatEveryOptionsMustNotBeNoneValidation]
        public RepeatEveryOptions RepeatEvery
        {
            get
            {
                // Reading turns None into EightHours by writing the field directly, with no change
                // notification, so the getter never returns None.
                if (_repeatEvery == RepeatEveryOptions.None)
                {
                    _repeatEvery = RepeatEveryOptions.EightHours;
                }
                return _repeatEvery;
            }
            set
            {
                // When SetProperty accepts None as a new value, the field is forced back to
                // EightHours and a second notification is raised so listeners read the corrected
                // value. For example, assigning None while EightHours is stored gives two
                // notifications and leaves EightHours in place.
                if (SetProperty(ref _repeatEvery, value, () => RepeatEvery))
                {
                    if (_repeatEvery == RepeatEveryOptions.None)
                    {
                        _repeatEvery = RepeatEveryOptions.EightHours;
                        OnPropertyChanged(nameof(RepeatEvery));
                    }
                }
            }
        }


        private MonthlyDayResolution _monthlyDayResolution = MonthlyDayResolution.FixedDay;

        [DataMember(Order = 17)]
        [Required]
        [MonthlyDayResolutionMustNotBeNoneValidation]
        public MonthlyDayResolution MonthlyDayResolution
        {
            get => _monthlyDayResolution;
            set => SetProperty(ref _monthlyDayResolution, value, () => MonthlyDayResolution);
        }

        public Subscription() : this(null)
        {
        }

        public Subscription(ISubscriptionScheduleValidator subscriptionScheduleValidator)
        {
            // A null argument, including the one passed by the parameterless constructor, gets a
            // new default SubscriptionScheduleValidator, so ShouldRun can call it without a null
            // check.
            SubscriptionScheduleValidator = subscriptionScheduleValidator ?? new SubscriptionScheduleValidator();
            // Set before AttachTypedChangeEvents runs, so this initial value does not raise
            // DateStartChanged.
            DateStart = DateTime.Now;

            AttachTypedChangeEvents();
        }

        [OnDeserialized]
        private void OnSubscriptionDeserialized(StreamingContext context)
        {
            // Json.NET runs the constructor first and calls this too; only a serializer that
            // skipped the constructor leaves the validator null, so the handler is attached once.
            if (SubscriptionScheduleValidator != null)
                return;

            // Restores only the validator and the typed events; DateStart and the field
            // initializers are not re-run here, so deserialized values stand.
            SubscriptionScheduleValidator = new SubscriptionScheduleValidator();
            AttachTypedChangeEvents();
        }

        private void AttachTypedChangeEvents()
        {
            // The lambda is never detached and must be added only once per instance, or each typed
            // event would fire twice for every change; each event passes the property's value as
            // read after the change.
            PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(DateExpiry))
                    DateExpiryChanged?.Invoke(this, DateExpiry);
                if (e.PropertyName == nameof(RepeatDateType))
                    RepeatDateTypeChanged?.Invoke(this, RepeatDateType);
                if (e.PropertyName == nameof(DateStart))
                    DateStartChanged?.Invoke(this, DateStart);

            };
        }

        public bool ShouldRun(DateTime dateTime)
        {
            // Both checks are stored in locals before they are combined, so ShouldRunOnTime is
            // called even when the day check fails; the subscription runs only when both return
            // true.
            var validOnDay = SubscriptionScheduleValidator.ShouldRunOnDay(this, dateTime);
            var validOnTime = SubscriptionScheduleValidator.ShouldRunOnTime(this, dateTime);

            return validOnDay && validOnTime;
        }

        public bool IsExpired(DateTime currentDate)
        {
            // Only a time strictly later than DateExpiry counts as expired: with DateExpiry 10:00,
            // a currentDate of exactly 10:00 gives false and 10:01 gives true. DateTime comparison
            // uses ticks and ignores Kind, so local and UTC values are compared as if they were in
            // one zone.
            bool isExpired = DateExpiry != null && currentDate > DateExpiry;
            return isExpired;
        }

        /// <summary>
        /// Not marked DataMember, so data-contract serialization leaves it out.
        /// </summary>
        private string _recurrenceFrom;
        public string RecurrenceFrom
        {
            get => _recurrenceFrom;
            set => SetProperty(ref _recurrenceFrom, value, () => RecurrenceFrom);
        }
    }
}
