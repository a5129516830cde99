/*
 * Carries a calibration request schedule as a serializable model. Its setters raise
 * OnPropertyChanged only when the value changes, so re-assigning an equal value raises nothing. A
 * calibration schedule converts implicitly into this type. The DTO pairs an instrument with
 * generated schedule dates and the dates already requested.
 */
using Quaveno.Service.Shared.Metrology.Abstraction;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Metrology
{
	[DataContract]
	public class InstrumentCalibrationRequestSchedule : InstrumentSchedule<InstrumentCalibrationRequestScheduleInterval>
	{
        [DataMember]
        public int ID { get => _id; set { if (_id != value) { _id = value; OnPropertyChanged(nameof(ID)); } } }
        private int _id;

        /// <summary>
        /// [Required] makes DataAnnotations validation report a null date as invalid; the nullable
        /// type is what lets a missing date be detected.
        /// </summary>
        [DataMember]
        [Required]
        public DateTime? RegistrationDate { get => _registrationDate; set { if (RegistrationDate != value) { _registrationDate = value; OnPropertyChanged(nameof(RegistrationDate)); } } }
        private DateTime? _registrationDate;

        [DataMember]
        [Required]
        public int? ConditionID { get => _conditionId; set { if (ConditionID != value) { _conditionId = value; OnPropertyChanged(nameof(ConditionID)); } } }
        private int? _conditionId;

        [DataMember]
        public string ConditionName { get => _conditionName; set { if (ConditionName != value) { _conditionName = value; OnPropertyChanged(nameof(ConditionName)); } } }
        private string _conditionName;

        /// <summary>
        /// A null schedule converts to null. Otherwise RegistrationDate and ConditionID must have
        /// values, since Nullable.Value throws InvalidOperationException when empty. ID is not
        /// copied, so the result holds 0.
        /// </summary>
        public static implicit operator InstrumentCalibrationRequestSchedule(InstrumentCalibrationSchedule schedule) => schedule is null ? default : new InstrumentCalibrationRequestSchedule
        {
            RegistrationDate = schedule.RegistrationDate.Value,
            ConditionID = schedule.ConditionID.Value,
            ConditionName = schedule.ConditionName,
            BaseDate = schedule.BaseDate,
            Limit = schedule.Limit,
            Periodicity = schedule.Periodicity
        };
    }

    [DataContract]
    public class InstrumentCalibrationRequestScheduleDTO
    {
        [DataMember]
        public Instrument Instrument { get; set; }
        [DataMember]
        public IEnumerable<ScheduleDate> Dates { get; set; }
        [DataMember]
        public IEnumerable<DateTime> AlreadyRequestedDates { get; set; }
    }

    /// <summary>
    /// Adds no members; it exists as a separate interval type for the generic schedule base.
    /// </summary>
    public class InstrumentCalibrationRequestScheduleInterval : InstrumentScheduleInterval
    { }
}
