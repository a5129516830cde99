/*
 * Data contract for one set of Auto, Ideal and APC figures, each with a count and a text, plus
 * totals split into advanced and not advanced. The three figures are nullable, so an absent figure
 * stays distinct from zero.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
    [DataContract]
    public class KPIValue
    {
        [DataMember]
        public float? Auto { get; set; }
        [DataMember]
        public float? Ideal { get; set; }
        [DataMember]
        public float? AdvancedProcessControl { get; set; }
        [DataMember]
        public int CountAuto { get; set; }
        [DataMember]
        public int CountIdeal { get; set; }
        [DataMember]
        public int CountAdvancedProcessControl { get; set; }
        [DataMember]
        public int TotalNotAdvanced { get; set; }
        [DataMember]
        public int TotalAdvanced { get; set; }
        [DataMember]
        public string DescriptionAuto { get; set; }
        [DataMember]
        public string DescriptionIdeal { get; set; }
        [DataMember]
        public string DescriptionAPC { get; set; }
    }
}
