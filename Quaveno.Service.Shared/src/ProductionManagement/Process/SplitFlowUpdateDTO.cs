/*
 * Carries the split flows of one element, named by ElementName, as a list of SplittedFlowDTO
 * entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductionManagement.Process
{
    [DataContract]
    public class SplitFlowUpdateDTO
    {
        [DataMember]
        public string ElementName { get; set; }

        [DataMember]
        public IList<SplittedFlowDTO> SplittedFlows { get; set; }
    }
}
