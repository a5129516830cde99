using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.ProcessEquipment
{
    /// <summary>
    /// A control loop of an equipment, by the IDs of its tags.
    /// </summary>
    [DataContract]
    public class Control : ItemInfo
    {
        [DataMember] public int? ProcessVariableID { get; set; }
        [DataMember] public int? SetPointID { get; set; }
        [DataMember] public int? OutputID { get; set; }
        [DataMember] public int? AutoModeID { get; set; }
        /// <summary>The auto-mode tag's value in normal operation.</summary>
        [DataMember] public bool AutoModeNormalValue { get; set; }
    }
}
