/*
 * Holds the limit settings of a frequency band as plain auto-properties: name and description,
 * limit and ISO types, alert and alarm factors and values with their enable flags, three per-axis
 * calculate flags, three optional tag IDs and three optional timestamps. No change notification or
 * validation is involved, and the only logic is the default factors set by the constructor.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
    public class FrequencyBandLimitDefinition
    {
        /// <summary>
        /// Sets the same factor defaults as FrequencyBandDefinitionUpdateDTO, alert 2 and alarm 3;
        /// the enable flags stay false and the tag IDs and timestamps stay null.
        /// </summary>
        public FrequencyBandLimitDefinition()
        {
            this.AlarmFactor = 3;
            this.AlertFactor = 2;
        }

        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public BandLimitType LimitType { get; set; }
        [DataMember]
        public BandLimitIsoType IsoType { get; set; }
        [DataMember]
        public float AlertFactor { get; set; }
        [DataMember]
        public float AlarmFactor { get; set; }

        [DataMember]
        public float AlertValue { get; set; }

        [DataMember]
        public float AlarmValue { get; set; }

        [DataMember]
        public bool IsAlertEnabled { get; set; }

        [DataMember]
        public bool IsAlarmEnabled { get; set; }

        [DataMember]
        public bool CalculateXAxis { get; set; }

        [DataMember]
        public bool CalculateYAxis { get; set; }

        [DataMember]
        public bool CalculateZAxis { get; set; }

        [DataMember]
        public int? HorizontalTagID { get; set; }

        [DataMember]
        public int? VerticalTagID { get; set; }

        [DataMember]
        public int? AxialTagID { get; set; }

        /// <summary>
        /// One nullable timestamp per axis, matching the three tag IDs above; each can be null
        /// independently of the others.
        /// </summary>
        [DataMember]
        public DateTime? HorizontalLimitTimestamp { get; set; }
        [DataMember]
        public DateTime? VerticalLimitTimestamp { get; set; }
        [DataMember]
        public DateTime? AxialLimitTimestamp { get; set; }
    }
}
