/*
 * Carries one tag's metric event settings: an engineering unit, lower and upper normal limits,
 * lower and upper specification limits, three event switches, and two lists naming tag groups to
 * save and to delete. It holds plain auto-properties with no validation, so nothing here checks
 * that a lower limit sits below its upper partner.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    public class MetricTagConfigurationDTO
    {

        [DataMember]
        public int TagId { get; set; }

        [DataMember]
        public string TagName { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string EngUnit { get; set; }

        [DataMember]
        public double LowerNormalLimit { get; set; }

        [DataMember]
        public double LowerSpecificationLimit { get; set; }

        [DataMember]
        public double UpperNormalLimit { get; set; }

        [DataMember]
        public double UpperSpecificationLimit { get; set; }

        [DataMember]
        public bool EnableEvents { get; set; }

        [DataMember]
        public bool SendEventsToEmail { get; set; }

        [DataMember]
        public bool SendEventsToLogbook { get; set; }

        [DataMember]
        public IList<TagGroupDTO> EventGroupsToSave { get; set; }

        [DataMember]
        public IList<int> EventGroupsToDelete { get; set; }
    }
}
