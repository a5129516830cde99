using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.ProcessEquipment
{
    /// <summary>
    /// An on/off valve of an equipment, by the IDs of its tags.
    /// </summary>
    [DataContract]
    public class OnOffValve : ItemInfo
    {
        [DataMember] public int CommandID { get; set; }
        [DataMember] public int OpenedSensorID { get; set; }
        [DataMember] public int ClosedSensorID { get; set; }
        [DataMember] public bool IsDirectCommand { get; set; }
    }
}
