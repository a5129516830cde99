/*
 * Carries one day-of-week entry of an energy limit as a change-notifying, serializable model: the
 * entry's own id, the owning limit's id, a numeric day with a separately stored day name, a start
 * and end time, a goal, an optional fine threshold, and who last edited it and when. Every
 * property works the same way. Its setter compares the new value with the backing field, returns
 * at once when they are equal, and otherwise stores the value and calls the inherited
 * OnPropertyChanged with the property's name. Because each public property carries DataMember, a
 * DataContract serializer writes all of them.
 */
using Ralronix.Domain.Common;
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.EMS
{
    [DataContract]
    public class EnergyLimitsByDayOfWeek : DataValidatingModel
    {      
        #region Public Properties
        [DataMember]
        public int ID
        {
            get { return id; }
            set
            {
                if (id == value)
                    return;

                id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        [DataMember]
        public int EnergyLimitId
        {
            get { return _EnergyLimitId; }
            set
            {
                if (_EnergyLimitId == value)
                    return;

                _EnergyLimitId = value;
                OnPropertyChanged(nameof(EnergyLimitId));
            }
        }

        /// <summary>
        /// A plain int with no range check, so any number is stored. Inside this class the name
        /// refers to this property, not to the System.DayOfWeek type.
        /// </summary>
        [DataMember]
        public int DayOfWeek
        {
            get { return _DayOfWeek; }
            set
            {
                if (_DayOfWeek == value)
                    return;

                _DayOfWeek = value;
                OnPropertyChanged(nameof(DayOfWeek));
            }
        }

        /// <summary>
        /// Set on its own; changing DayOfWeek leaves this name as it was, so callers must keep the
        /// two in step. The comparison is ordinal and case-sensitive, so "monday" replacing
        /// "Monday" counts as a change.
        /// </summary>
        [DataMember]
        public string DayOfWeekName
        {
            get { return _DayOfWeekName; }
            set
            {
                if (_DayOfWeekName == value)
                    return;

                _DayOfWeekName = value;
                OnPropertyChanged(nameof(DayOfWeekName));
            }
        }

        /// <summary>
        /// Neither this setter nor EndHour compares the two times, so a start of 18:00 with an end
        /// of 08:00 is stored as given. Equality is by ticks.
        /// </summary>
        [DataMember]
        public TimeSpan StartHour
        {
            get { return _StartHour; }
            set
            {
                if (_StartHour == value)
                    return;

                _StartHour = value;
                OnPropertyChanged(nameof(StartHour));
            }
        }

        [DataMember]
        public TimeSpan EndHour
        {
            get { return _EndHour; }
            set
            {
                if (_EndHour == value)
                    return;

                _EndHour = value;
                OnPropertyChanged(nameof(EndHour));
            }
        }

        /// <summary>
        /// Float equality means NaN never equals itself, so assigning NaN again stores it and
        /// notifies every time.
        /// </summary>
        [DataMember]
        public float Goal
        {
            get { return _Goal; }
            set
            {
                if (_Goal == value)
                    return;

                _Goal = value;
                OnPropertyChanged(nameof(Goal));
            }
        }

        /// <summary>
        /// Null equals null, so clearing an already empty threshold raises no notification, while
        /// null against 0 counts as a change.
        /// </summary>
        [DataMember]
        public float? LimitToFine
        {
            get { return _LimitToFine; }
            set
            {
                if (_LimitToFine == value)
                    return;

                _LimitToFine = value;
                OnPropertyChanged(nameof(LimitToFine));
            }
        }

        [DataMember]
        public int? EditedBy
        {
            get { return _EditedBy; }
            set
            {
                if (_EditedBy == value)
                    return;

                _EditedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        [DataMember]
        public string EditedByName
        {
            get { return _EditedByName; }
            set
            {
                if (_EditedByName == value)
                    return;

                _EditedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        /// <summary>
        /// DateTime equality compares ticks and ignores Kind, so a UTC value with the same ticks as
        /// the stored local one is treated as unchanged and its Kind is not taken.
        /// </summary>
        [DataMember]
        public DateTime EditedTimestamp
        {
            get { return _EditedTimestamp; }
            set
            {
                if (_EditedTimestamp == value)
                    return;

                _EditedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
        #endregion

        /// <summary>
        /// On a new instance the numbers are 0, the strings and nullables are null, the times are
        /// TimeSpan.Zero and the timestamp is DateTime.MinValue. Assigning those same values raises
        /// no notification.
        /// </summary>
        int id;
        int _EnergyLimitId;
        int _DayOfWeek;
        string _DayOfWeekName;
        TimeSpan _StartHour;
        TimeSpan _EndHour;
        float _Goal;
        float? _LimitToFine;
        int? _EditedBy;
        string _EditedByName;
        DateTime _EditedTimestamp;
    }

}
