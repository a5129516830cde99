/*
 * A serializable model of a recurring notification schedule. It holds an ID and name, a notifier
 * type and delivery method, a start time, an ending rule, a repeat interval and pattern options
 * for each frequency level from minutes to years, an active flag and the last execution time.
 * Every property reads a private backing field. Its setter stores the value and raises
 * OnPropertyChanged with the property's name only when the new value differs, so listeners see
 * real changes and no repeats. DataMember orders 1 to 28 fix the serialized member order.
 * Data-annotation attributes carry the validation rules and the resource-based display labels.
 */
namespace Quaveno.Service.Shared.Configuration
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    using Ralronix.Domain.Common;
    using Ralronix.Domain.Interface;

    using Quaveno.Service.Shared.Common;
    using Quaveno.Service.Shared.Notifications;
    using GalraTec;

    /// <summary>
    /// DataContract means only members marked DataMember are serialized, so the private fields
    /// travel only through their properties.
    /// </summary>
    [DataContract]
    public class NotifierDTO : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        #region Fields

        /// <summary>
        /// Hiding each backing field from the debugger leaves only the properties visible when
        /// inspecting an instance, so values are not shown twice.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private int _id;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string _name;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private FrequencyOption _frequencyOption;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private NotifierType _type;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private NotificationDeliveryMethod _deliveryMethod;
        /// <summary>
        /// This field backs StartDateTime, not a separate date property.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private DateTime _date;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private EndingOption _endingOption;

        /// <summary>
        /// A short, so the largest count this can hold is 32767.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private short _occurrences;
        /// <summary>
        /// Nullable, so the absence of an end date can be stored as null rather than a sentinel
        /// date.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private DateTime? _repeatUntil;
        /// <summary>
        /// The interval fields for each frequency level are set to 1 by the constructor, so a new
        /// instance repeats every single unit at every level.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private short _minutelyRepeating;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private short _hourlyRepeating;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private short _dailyRepeating;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private DailyOption _dailyOption;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private short _weeklyRepeating;

        /// <summary>
        /// This field backs WeeklyOptions; the plural is on the field and property, while the type
        /// is WeeklyOption.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private WeeklyOption _weeklyOptions;


        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private short _monthlyRepeating;

        /// <summary>
        /// The monthly group and the yearly group use the same RepeatingOption, RepeatingOrdinal
        /// and DayOfWeekOption types, so the two groups mirror each other field for field. Yearly
        /// adds a month.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private RepeatingOption _monthlyOption;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private short _monthlyDayOfMonth;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private RepeatingOrdinal _monthlyOrdinal;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private DayOfWeekOption _monthlyDayOfWeek;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private short _yearlyRepeating;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private RepeatingOption _yearlyOption;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private short _yearlyMonth;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private short _yearlyDayOfMonth;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private RepeatingOrdinal _yearlyOrdinal;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private DayOfWeekOption _yearlyDayOfWeek;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private bool _isActive;

        /// <summary>
        /// Null until something assigns an execution time; the constructor leaves it unset.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private DateTime? _lastExecutionTime;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Sets defaults through the property setters rather than the fields. Each default differs
        /// from the field's zero or false starting value, so every assignment here raises a change
        /// notification during construction. DataContractSerializer does not run this constructor
        /// when it deserializes. A deserialized instance takes its values from the payload, and
        /// members missing from the payload keep their zero, false or null defaults, not these.
        /// </summary>
        public NotifierDTO()
        {
            // DateTime.Now gives local time with Kind set to Local, so a new notifier starts at
            // the moment it is created on this machine.
            this.StartDateTime = System.DateTime.Now;
            this.MinutelyRepeating = 1;
            this.HourlyRepeating = 1;
            this.DailyRepeating = 1;
            this.WeeklyRepeating = 1;
            this.MonthlyRepeating = 1;
            // Day 1 is valid in every month, which makes it a default that fits any month.
            this.MonthlyDayOfMonth = 1;
            this.YearlyRepeating = 1;
            // Month 1 with YearlyDayOfMonth 1 gives a default yearly date of the first of the
            // first month.
            this.YearlyMonth = 1;
            this.YearlyDayOfMonth = 1;
            // New notifiers start active. Occurrences stays 0, RepeatUntilDateTime stays null, and
            // every enum stays at its zero value.
            this.IsActive = true;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Order 1 places the identifier first in the serialized form.
        /// </summary>
        [DataMember(Order = 1)]
        public int ID
        {
            get
            {
                return this._id;
            }
            set
            {
                // The equality check stops a repeated assignment of the same ID from raising a
                // notification.
                if (this._id != value)
                {
                    this._id = value;
                    this.OnPropertyChanged(nameof(this.ID));
                }
            }
        }

        /// <summary>
        /// Required with AllowEmptyStrings false fails validation for null, an empty string or
        /// whitespace only, and MaxLength caps the name at 100 characters. These are only
        /// attributes: the setter itself stores any string, null included.
        /// </summary>
        [DataMember(Order = 2)]
        [Required(AllowEmptyStrings = false)]
        [Display(Name = "Notifier", ResourceType = typeof(Strings))]
        [MaxLength(100)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                // String.Equals here is ordinal and case-sensitive, so changing "Alerts" to
                // "alerts" counts as a change and notifies. Null to null does not.
                if (!String.Equals(this._name, value))
                {
                    this._name = value;
                    this.OnPropertyChanged(nameof(this.Name));
                }
            }
        }

        /// <summary>
        /// FrequencyOption serializes ahead of all the interval fields.
        /// </summary>
        [DataMember(Order = 3)]
        [Display(Name = "FrequencyOption", ResourceType = typeof(Strings))]
        public FrequencyOption FrequencyOption
        {
            get
            {
                return this._frequencyOption;
            }
            set
            {
                if (this._frequencyOption != value)
                {
                    this._frequencyOption = value;
                    this.OnPropertyChanged(nameof(this.FrequencyOption));
                }
            }
        }

        /// <summary>
        /// The enum comparison notifies only when the underlying value changes.
        /// </summary>
        [DataMember(Order = 4)]
        [Display(Name = "Type", ResourceType = typeof(Strings))]
        public NotifierType Type
        {
            get
            {
                return this._type;
            }
            set
            {
                if (this._type != value)
                {
                    this._type = value;
                    this.OnPropertyChanged(nameof(this.Type));
                }
            }
        }

        [DataMember(Order = 5)]
        [Display(Name = "DeliveryMethod", ResourceType = typeof(Strings))]
        public NotificationDeliveryMethod DeliveryMethod
        {
            get
            {
                return this._deliveryMethod;
            }
            set
            {
                if (this._deliveryMethod != value)
                {
                    this._deliveryMethod = value;
                    this.OnPropertyChanged(nameof(this.DeliveryMethod));
                }
            }
        }

        /// <summary>
        /// Backed by _date. The Display label and the property name match, but the field name does
        /// not.
        /// </summary>
        [DataMember(Order = 6)]
        [Display(Name = "StartDateTime", ResourceType = typeof(Strings))]
        public DateTime StartDateTime
        {
            get
            {
                return this._date;
            }
            set
            {
                // DateTime.Equals compares ticks only and ignores Kind. Setting the same instant
                // with a different Kind therefore neither notifies nor replaces the stored value,
                // so the old Kind is kept.
                if(!DateTime.Equals(this._date, value))
                {
                    this._date = value;
                    this.OnPropertyChanged(nameof(this.StartDateTime));
                }
            }
        }

        /// <summary>
        /// EndingOption sits just before Occurrences and RepeatUntilDateTime in the member order.
        /// </summary>
        [DataMember(Order = 7)]
        [Display(Name = "EndingOption", ResourceType = typeof(Strings))]
        public EndingOption EndingOption
        {
            get
            {
                return this._endingOption;
            }
            set
            {
                if(this._endingOption != value)
                {
                    this._endingOption = value;
                    this.OnPropertyChanged(nameof(this.EndingOption));
                }
            }
        }

        /// <summary>
        /// No range attribute is applied, so validation puts no limit on this value beyond the
        /// short type.
        /// </summary>
        [DataMember(Order = 8)]
        [Display(Name = "Occurrences", ResourceType = typeof(Strings))]
        public short Occurrences
        {
            get
            {
                return this._occurrences;
            }
            set
            {
                if(this._occurrences != value)
                {
                    this._occurrences = value;
                    this.OnPropertyChanged(nameof(this.Occurrences));
                }
            }
        }

        /// <summary>
        /// The member name RepeatUntilDateTime differs from its display label "RepeatUntil", so
        /// bindings must use the property name, not the label.
        /// </summary>
        [DataMember(Order = 9)]
        [Display(Name = "RepeatUntil", ResourceType = typeof(Strings))]
        public DateTime? RepeatUntilDateTime
        {
            get
            {
                return this._repeatUntil;
            }
            set
            {
                // The comparison reads the current value through the getter, which returns the
                // same field. Nullable.Equals treats two nulls as equal, so clearing an already
                // null value does not notify. It treats null and a value as unequal. Two values
                // are compared by ticks.
                if (!Nullable.Equals(this.RepeatUntilDateTime, value))
                {
                    this._repeatUntil = value;
                    this.OnPropertyChanged(nameof(this.RepeatUntilDateTime));
                }
            }
        }

        /// <summary>
        /// The intervals are plain shorts with no range attribute. Values such as 0 or negative
        /// numbers are stored and notified like any other.
        /// </summary>
        [DataMember(Order = 10)]
        [Display(Name = "MinutelyRepeating", ResourceType = typeof(Strings))]
        public short MinutelyRepeating
        {
            get
            {
                return this._minutelyRepeating;
            }
            set
            {
                if (this._minutelyRepeating != value)
                {
                    this._minutelyRepeating = value;
                    this.OnPropertyChanged(nameof(this.MinutelyRepeating));
                }
            }
        }

        [DataMember(Order = 11)]
        [Display(Name = "HourlyRepeating", ResourceType = typeof(Strings))]
        public short HourlyRepeating
        {
            get
            {
                return this._hourlyRepeating;
            }
            set
            {
                if (this._hourlyRepeating != value)
                {
                    this._hourlyRepeating = value;
                    this.OnPropertyChanged(nameof(this.HourlyRepeating));
                }
            }
        }

        [DataMember(Order = 12)]
        [Display(Name = "DailyRepeating", ResourceType = typeof(Strings))]
        public short DailyRepeating
        {
            get
            {
                return this._dailyRepeating;
            }
            set
            {
                if (this._dailyRepeating != value)
                {
                    this._dailyRepeating = value;
                    this.OnPropertyChanged(nameof(this.DailyRepeating));
                }
            }
        }

        /// <summary>
        /// DailyOption sits next to DailyRepeating, pairing the pattern choice with its interval.
        /// </summary>
        [DataMember(Order = 13)]
        [Display(Name = "DailyOption", ResourceType = typeof(Strings))]
        public DailyOption DailyOption
        {
            get
            {
                return this._dailyOption;
            }
            set
            {
                if(this._dailyOption != value)
                {
                    this._dailyOption = value;
                    this.OnPropertyChanged(nameof(this.DailyOption));
                }
            }
        }

        [DataMember(Order = 14)]
        [Display(Name = "WeeklyRepeating", ResourceType = typeof(Strings))]
        public short WeeklyRepeating
        {
            get
            {
                return this._weeklyRepeating;
            }
            set
            {
                if (this._weeklyRepeating != value)
                {
                    this._weeklyRepeating = value;
                    this.OnPropertyChanged(nameof(this.WeeklyRepeating));
                }
            }
        }

        /// <summary>
        /// The serialized member and property are both named WeeklyOptions, while the display label
        /// is the singular "WeeklyOption".
        /// </summary>
        [DataMember(Order = 15)]
        [Display(Name = "WeeklyOption", ResourceType = typeof(Strings))]
        public WeeklyOption WeeklyOptions
        {
            get
            {
                return this._weeklyOptions;
            }
            set
            {
                if(this._weeklyOptions != value)
                {
                    this._weeklyOptions = value;
                    this.OnPropertyChanged(nameof(this.WeeklyOptions));
                }
            }
        }


        /// <summary>
        /// Monthly members take orders 16 to 20: interval, option, day of month, ordinal and day of
        /// week.
        /// </summary>
        [DataMember(Order = 16)]
        [Display(Name = "MonthlyRepeating", ResourceType = typeof(Strings))]
        public short MonthlyRepeating
        {
            get
            {
                return this._monthlyRepeating;
            }
            set
            {
                if (this._monthlyRepeating != value)
                {
                    this._monthlyRepeating = value;
                    this.OnPropertyChanged(nameof(this.MonthlyRepeating));
                }
            }
        }

        [DataMember(Order = 17)]
        [Display(Name = "MonthlyOption", ResourceType = typeof(Strings))]
        public RepeatingOption MonthlyOption
        {
            get
            {
                return this._monthlyOption;
            }
            set
            {
                if(this._monthlyOption != value)
                {
                    this._monthlyOption = value;
                    this.OnPropertyChanged(nameof(this.MonthlyOption));
                }
            }
        }

        /// <summary>
        /// This label, "DayOfMonth", is shared with YearlyDayOfMonth. The labels "Ordinal" and
        /// "DayOfWeek" are shared the same way, so the monthly and yearly fields look alike in any
        /// UI that shows these display names.
        /// </summary>
        [DataMember(Order = 18)]
        [Display(Name = "DayOfMonth", ResourceType = typeof(Strings))]
        public short MonthlyDayOfMonth
        {
            get
            {
                return this._monthlyDayOfMonth;
            }
            set
            {
                if (this._monthlyDayOfMonth != value)
                {
                    this._monthlyDayOfMonth = value;
                    this.OnPropertyChanged(nameof(this.MonthlyDayOfMonth));
                }
            }
        }

        /// <summary>
        /// The ordinal and day-of-week pair sits beside the day-of-month field, giving a second way
        /// to describe the monthly date.
        /// </summary>
        [DataMember(Order = 19)]
        [Display(Name = "Ordinal", ResourceType = typeof(Strings))]
        public RepeatingOrdinal MonthlyOrdinal
        {
            get
            {
                return this._monthlyOrdinal;
            }
            set
            {
                if (this._monthlyOrdinal != value)
                {
                    this._monthlyOrdinal = value;
                    this.OnPropertyChanged(nameof(this.MonthlyOrdinal));
                }
            }
        }

        [DataMember(Order = 20)]
        [Display(Name = "DayOfWeek", ResourceType = typeof(Strings))]
        public DayOfWeekOption MonthlyDayOfWeek
        {
            get
            {
                return this._monthlyDayOfWeek;
            }
            set
            {
                if (this._monthlyDayOfWeek != value)
                {
                    this._monthlyDayOfWeek = value;
                    this.OnPropertyChanged(nameof(this.MonthlyDayOfWeek));
                }
            }
        }

        /// <summary>
        /// Yearly members take orders 21 to 26 and repeat the monthly layout, with YearlyMonth
        /// placed between the option and the day of month.
        /// </summary>
        [DataMember(Order = 21)]
        [Display(Name = "YearlyRepeating", ResourceType = typeof(Strings))]
        public short YearlyRepeating
        {
            get
            {
                return this._yearlyRepeating;
            }
            set
            {
                if (this._yearlyRepeating != value)
                {
                    this._yearlyRepeating = value;
                    this.OnPropertyChanged(nameof(this.YearlyRepeating));
                }
            }
        }

        [DataMember(Order = 22)]
        [Display(Name = "YearlyOption", ResourceType = typeof(Strings))]
        public RepeatingOption YearlyOption
        {
            get
            {
                return this._yearlyOption;
            }
            set
            {
                if(this._yearlyOption != value)
                {
                    this._yearlyOption = value;
                    this.OnPropertyChanged(nameof(this.YearlyOption));
                }
            }
        }

        /// <summary>
        /// Starts at 1 from the constructor. No range attribute is applied, so values outside a
        /// calendar month's range are still stored.
        /// </summary>
        [DataMember(Order = 23)]
        [Display(Name = "Month", ResourceType = typeof(Strings))]
        public short YearlyMonth
        {
            get
            {
                return this._yearlyMonth;
            }
            set
            {
                if (this._yearlyMonth != value)
                {
                    this._yearlyMonth = value;
                    this.OnPropertyChanged(nameof(this.YearlyMonth));
                }
            }
        }

        [DataMember(Order = 24)]
        [Display(Name = "DayOfMonth", ResourceType = typeof(Strings))]
        public short YearlyDayOfMonth
        {
            get
            {
                return this._yearlyDayOfMonth;
            }
            set
            {
                if (this._yearlyDayOfMonth != value)
                {
                    this._yearlyDayOfMonth = value;
                    this.OnPropertyChanged(nameof(this.YearlyDayOfMonth));
                }
            }
        }

        /// <summary>
        /// Uses the same RepeatingOrdinal type as MonthlyOrdinal, so a change to that enum affects
        /// both groups.
        /// </summary>
        [DataMember(Order = 25)]
        [Display(Name = "Ordinal", ResourceType = typeof(Strings))]
        public RepeatingOrdinal YearlyOrdinal
        {
            get
            {
                return this._yearlyOrdinal;
            }
            set
            {
                if (this._yearlyOrdinal != value)
                {
                    this._yearlyOrdinal = value;
                    this.OnPropertyChanged(nameof(this.YearlyOrdinal));
                }
            }
        }

        [DataMember(Order = 26)]
        [Display(Name = "DayOfWeek", ResourceType = typeof(Strings))]
        public DayOfWeekOption YearlyDayOfWeek
        {
            get
            {
                return this._yearlyDayOfWeek;
            }
            set
            {
                if (this._yearlyDayOfWeek != value)
                {
                    this._yearlyDayOfWeek = value;
                    this.OnPropertyChanged(nameof(this.YearlyDayOfWeek));
                }
            }
        }

        /// <summary>
        /// The constructor sets this to true, so it differs from the serializer's false default for
        /// a member missing from the payload.
        /// </summary>
        [DataMember(Order = 27)]
        [Display(Name = "Active", ResourceType = typeof(Strings))]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if(this._isActive != value)
                {
                    this._isActive = value;
                    this.OnPropertyChanged(nameof(this.IsActive));
                }
            }
        }

        /// <summary>
        /// Order 28 makes this the last serialized member. Its label matches the property name.
        /// </summary>
        [DataMember(Order = 28)]
        [Display(Name = "LastExecutionTime", ResourceType = typeof(Strings))]
        public DateTime? LastExecutionTime
        {
            get
            {
                return this._lastExecutionTime;
            }
            set
            {
                // As with RepeatUntilDateTime, a null-to-null assignment does not notify, and two
                // non-null values are compared by ticks.
                if(!Nullable.Equals(this.LastExecutionTime, value))
                {
                    this._lastExecutionTime = value;
                    this.OnPropertyChanged(nameof(this.LastExecutionTime));
                }
            }
        }

        #endregion Properties
    }
}
