/*
 * Holds a data-contract record describing one control loop or measurement point: its descriptive
 * labels, process, equipment and mill location, impact ratings, five free dimension fields,
 * monitoring flags and process type, together with the list of Kpi values attached to it. The
 * class carries no behaviour and only moves data across a serialization boundary.
 */
using Quaveno.Service.Shared.ControlPerformanceAssessment.Enums;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
    /// <summary>
    /// The serializer writes only members marked DataMember, and it writes them in ascending Order
    /// value.
    /// </summary>
    [DataContract]
    public class CpaKpi
    {
        [DataMember(Order = 1)]
        public int Id { get; set; }

        [DataMember(Order = 2)]
        public string Name { get; set; }

        [DataMember(Order = 3)]
        public string Description { get; set; }

        [DataMember(Order = 4)]
        public string Process { get; set; }

        [DataMember(Order = 5)]
        public string Area { get; set; }

        [DataMember(Order = 6)]
        public string SubArea { get; set; }

        [DataMember(Order = 7)]
        public string CustomerProcess { get; set; }

        [DataMember(Order = 8)]
        public string CustomerArea { get; set; }

        [DataMember(Order = 9)]
        public string ProcessGroup { get; set; }

        [DataMember(Order = 10)]
        public string ProcessSubGroup { get; set; }

        [DataMember(Order = 11)]
        public string ProcessEquipment { get; set; }

        [DataMember(Order = 12)]
        public string EquipmentFamily { get; set; }

        [DataMember(Order = 13)]
        public string Criticality { get; set; }

        [DataMember(Order = 14)]
        public string EquipmentIdentification { get; set; }

        [DataMember(Order = 15)]
        public string Mill { get; set; }

        [DataMember(Order = 16)]
        public string MillLine { get; set; }

        [DataMember(Order = 17)]
        public string ProductionImpact { get; set; }

        [DataMember(Order = 18)]
        public string CostImpact { get; set; }

        [DataMember(Order = 19)]
        public string QualityImpact { get; set; }

        [DataMember(Order = 20)]
        public string SafetyImpact { get; set; }

        [DataMember(Order = 21)]
        public string EnvironmentalImpact { get; set; }

        [DataMember(Order = 22)]
        public string Dimension1 { get; set; }

        [DataMember(Order = 23)]
        public string Dimension2 { get; set; }

        [DataMember(Order = 24)]
        public string Dimension3 { get; set; }

        [DataMember(Order = 25)]
        public string Dimension4 { get; set; }

        [DataMember(Order = 26)]
        public string Dimension5 { get; set; }

        [DataMember(Order = 27)]
        public string VariableType { get; set; }

        /// <summary>
        /// DataMember defaults to IsRequired false, so a payload without this element leaves the
        /// flag at false.
        /// </summary>
        [DataMember(Order = 28)]
        public bool ContinuousMonitoring { get; set; }

        [DataMember(Order = 29)]
        public bool IsAdvancedControl { get; set; }

        /// <summary>
        /// The Order here is 31, one higher than Kpis, so ProcessType is written after Kpis even
        /// though it is declared before it.
        /// </summary>
        [DataMember(Order = 31)]
        public ProcessTypeEnum ProcessType { get; set; }

        /// <summary>
        /// The initializer gives an empty list to instances built with new; DataContractSerializer
        /// does not run initializers, so a deserialized instance holds only what the payload
        /// supplies.
        /// </summary>
        [DataMember(Order = 30)]
        public IList<Kpi> Kpis { get; set; } = new List<Kpi>();
    }
}
