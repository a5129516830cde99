/*
 * Models a calibration schedule with registration, condition and edit audit fields, and each
 * setter raises OnPropertyChanged only on a real change. GetNextDates clamps its starting point to
 * the registration date, then hands date generation to the base schedule, so no generated sequence
 * starts before registration. An interval of this schedule converts implicitly into the request
 * schedule's interval type.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Quaveno.Service.Shared.Metrology.Abstraction;

namespace Quaveno.Service.Shared.Metrology
{
	[DataContract]
	public class InstrumentCalibrationSchedule : InstrumentSchedule<InstrumentCalibrationScheduleInterval>
	{
        /// <summary>
        /// Nullable here, while the request schedule's ID is a plain int that the schedule
        /// conversion does not copy.
        /// </summary>
        [DataMember]
        public int? ID { get => _id; set { if (ID != value) { _id = value; OnPropertyChanged(nameof(ID)); } } }
        private int? _id;

		/// <summary>
		/// Not marked [Required], yet GetNextDates and the conversion to a request schedule both
		/// read RegistrationDate.Value, which throws InvalidOperationException while it is null.
		/// </summary>
		[DataMember]
		public DateTime? RegistrationDate { get => _registrationDate; set { if (RegistrationDate != value) { _registrationDate = value; OnPropertyChanged(nameof(RegistrationDate)); } } }
		private DateTime? _registrationDate;

        [DataMember]
        [Required]
        public int? ConditionID { get => _conditionId; set { if (ConditionID != value) { _conditionId = value; OnPropertyChanged(nameof(ConditionID)); } } }
        private int? _conditionId;

        [DataMember]
        public string ConditionName { get => _conditionName; set { if (ConditionName != value) { _conditionName = value; OnPropertyChanged(nameof(ConditionName)); } } }
        private string _conditionName;

        [DataMember]
        public int? EditedBy { get => _editedBy; set { if (EditedBy != value) { _editedBy = value; OnPropertyChanged(nameof(EditedBy)); } } }
        private int? _editedBy;

        /// <summary>
        /// The property is EditByName while its backing field is _editedName.
        /// </summary>
        [DataMember]
        public string EditByName { get => _editedName; set { if (EditByName != value) { _editedName = value; OnPropertyChanged(nameof(EditByName)); } } }
        private string _editedName;

        [DataMember]
        public DateTime? EditedTimestamp { get => _editedTimestamp; set { if (EditedTimestamp != value) { _editedTimestamp = value; OnPropertyChanged(nameof(EditedTimestamp)); } } }
        private DateTime? _editedTimestamp;

        /// <summary>
        /// Starts the sequence no earlier than the registration date. With start 2024-05-01 and
        /// registration 2024-03-01, dates are generated from 2024-05-01. Max skips a null start, so
        /// a null start falls back to the registration date.
        /// </summary>
        public override IEnumerable<ScheduleDate> GetNextDates(DateTime? start, int count = 10)
        {
            // RegistrationDate.Value is read even when start is given, so a null registration date
            // throws here regardless of start.
            start = new DateTime?[] { start, RegistrationDate.Value }.Max();
            return base.GetNextDates(start, count);
        }
    }

    public class InstrumentCalibrationScheduleInterval : InstrumentScheduleInterval
    {
        /// <summary>
        /// A null interval converts to null; only Value and TimeUnit are carried over.
        /// </summary>
        public static implicit operator InstrumentCalibrationRequestScheduleInterval(InstrumentCalibrationScheduleInterval interval) => interval is null ? default : new InstrumentCalibrationRequestScheduleInterval
        {
            Value = interval.Value,
            TimeUnit = interval.TimeUnit
        };
    }
}
