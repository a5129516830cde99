/*
 * A flat, serializable schedule row with plain auto-properties and no change notification; Order 1
 * to 11 fixes the element sequence when written.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Metrology
{
    [DataContract]
    public class InstrumentCalibrationExpiringScheduleItem
    {
        [DataMember(Order = 1)]
        public int ID { get; set; }

        [DataMember(Order = 2)]
        public string ControlCode { get; set; }

        [DataMember(Order = 3)]
        public string Description { get; set; }

        [DataMember(Order = 4)]
        public int? InstallationLocalID { get; set; }

        [DataMember(Order = 5)]
        public string InstallationLocalName { get; set; }

        [DataMember(Order = 6)]
        public int? ConditionID { get; set; }

        [DataMember(Order = 7)]
        public string ConditionName { get; set; }

        /// <summary>
        /// The three dates are non-nullable, so an unset one defaults to DateTime.MinValue, and
        /// nothing here keeps PlannedDate between MinimumDate and MaximumDate.
        /// </summary>
        [DataMember(Order = 8)]
        public DateTime MinimumDate { get; set; }

        [DataMember(Order = 9)]
        public DateTime MaximumDate { get; set; }

        [DataMember(Order = 10)]
        public DateTime PlannedDate { get; set; }

        [DataMember(Order = 11)]
        public bool AlreadyScheduled { get; set; }
    }
}
