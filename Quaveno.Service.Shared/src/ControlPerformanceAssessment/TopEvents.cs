/*
 * Holds an event type and count for a tag, with its description and area, as a data contract whose
 * Display names are looked up as keys in the Strings resource class.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using GalraTec;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
    [DataContract]
    public class TopEvents
    {
        [DataMember]
        public int ID { get; set; }

        [Display(Name = "EventsType",ResourceType = typeof(Strings))]
        [DataMember]
        public string EventsType { get; set; }

        [Display(Name = "TagName",ResourceType = typeof(Strings))]
        [DataMember]
        public string TagName { get; set; }

        [Display(Name = "Description",ResourceType = typeof(Strings))]
        [DataMember]
        public string Description { get; set; }

        [Display(Name = "Area",ResourceType = typeof(Strings))]
        [DataMember]
        public string Area { get; set; }

        /// <summary>
        /// Nullable, so a row can carry no count at all, and an unset Count serializes as nil
        /// rather than 0.
        /// </summary>
        [Display(Name = "Count",ResourceType = typeof(Strings))]
        [DataMember]
        public int? Count { get; set; }
    }
}
