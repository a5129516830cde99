using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.ProcessEquipment
{
    /// <summary>
    /// A control valve of an equipment, by the IDs of its tags.
    /// </summary>
    [DataContract]
    public class ControlValve : ItemInfo
    {
        [DataMember] public int? PressureID { get; set; }
        [DataMember] public int? PositionID { get; set; }
        [DataMember] public int? SetPointID { get; set; }
    }
}
