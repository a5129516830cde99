/*
 * Per-area row of the same Auto, Ideal and advanced-control figures, with the counts held as text.
 * Display attributes give each column a caption that is looked up from the Strings resources by
 * key.
 */
using System.Runtime.Serialization;
using GalraTec;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
    public class KPIxArea
    {
        [DataMember]
        public int ID { get; set; }
        /// <summary>
        /// nameof keeps the resource key in step with the Strings property name, so renaming the
        /// property updates the key at compile time instead of breaking the lookup at run time.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.Area), ResourceType = typeof(Strings))]
        public string Area { get; set; }
        [DataMember]
        [Display(Name = nameof(Strings.AutomaticModeTime), ResourceType = typeof(Strings))]
        public float? Auto { get; set; }
        [DataMember]
        [Display(Name = nameof(Strings.IdealModeTime), ResourceType = typeof(Strings))]
        public float? Ideal { get; set; }
        [DataMember]
        [Display(Name = nameof(Strings.AdvancedProcessControl), ResourceType = typeof(Strings))]
        public float? AdvancedProcessControl { get; set; }
        [DataMember]
        [Display(Name = nameof(Strings.AutomaticModeTime), ResourceType = typeof(Strings))]
        public string CountAuto { get; set; }
        [DataMember]
        [Display(Name = nameof(Strings.IdealModeTime), ResourceType = typeof(Strings))]
        public string CountIdeal { get; set; }
        [DataMember]
        [Display(Name = nameof(Strings.AdvancedProcessControl), ResourceType = typeof(Strings))]
        public string CountAdvancedProcessControl { get; set; }
    }
}
