/*
 * Flat record of one on/off valve event row. It holds a count and timestamp, the tag and its
 * description, event type and group, and the observed command and sensor states with operating
 * time and percentage. Plant, location, dimension and impact labels are kept as strings. All
 * members are plain auto-properties with no change notification, validation or serialization
 * attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Valves
{
    public class ValveOnOffEventsDTO: IEntity, IEntity<int>
    {
        // base
        public int ID { get; set; }
        /// <summary>
        /// Derived from Timestamp on every read and has no setter; an unset Timestamp
        /// (DateTime.MinValue) reports Monday.
        /// </summary>
        public DayOfWeek DayOfWeek
        {
            get
            {
                return Timestamp.DayOfWeek;
            }
        }
        public int Count { get; set; }
        public DateTime Timestamp { get; set; }
        
        // detail
        public string Tag { get; set; }
        public string Description { get; set; }

        // info
        public VLV_OnOffEventsType EventsType { get; set; }

        // info
        public VLV_OnOffEventsGroup EventsGroup { get; set; }
        /// <summary>
        /// Nullable so each state can be absent (null) rather than forced to false; OperationTime
        /// and OperationPercentage below follow the same rule.
        /// </summary>
        public bool? Command { get; set; }
        public bool? ClosedSensor { get; set; }
        public bool? OpenedSensor { get; set; }
        public float? OperationTime { get; set; }
        public float? OperationPercentage { get; set; }

        // general
        public string Process { get; set; }
        public string Area { get; set; }
        public string SubArea { get; set; }
        public string CustomerProcess { get; set; }
        public string CustomerArea { get; set; }

        // general impact
        public string ProcessGroup { get; set; }
        public string Criticality { get; set; }

        // location
        public string EquipmentIdentification { get; set; }
        public string Mill { get; set; }
        public string MillLine { get; set; }

        // dimensions
        public string Dimension1 { get; set; }
        public string Dimension2 { get; set; }
        public string Dimension3 { get; set; }
        public string Dimension4 { get; set; }
        public string Dimension5 { get; set; }

        // CRQV impact
        public string ProductionImpact { get; set; }
        public string CostImpact { get; set; }
        public string QualityImpact { get; set; }
        public string SafetyImpact { get; set; }
        public string EnvironmentalImpact { get; set; }
    }
}
