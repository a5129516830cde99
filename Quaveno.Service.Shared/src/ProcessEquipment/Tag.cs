using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.ProcessEquipment
{
    /// <summary>
    /// A process variable with its current value and its engineering (EL), normal (NL) and
    /// specification (SL) limits.
    /// </summary>
    [DataContract]
    public class Tag : ItemInfo, ITag
    {
        [DataMember] public string Unit { get; set; }
        [DataMember] public double Value { get; set; }
        [DataMember] public double LEL { get; set; }
        [DataMember] public double UEL { get; set; }
        [DataMember] public double LNL { get; set; }
        [DataMember] public double UNL { get; set; }
        [DataMember] public double LSL { get; set; }
        [DataMember] public double USL { get; set; }
        [DataMember] public TagDataType DataType { get; set; }
        [DataMember] public string Title { get; set; }
        [DataMember] public string ExtendedTagName { get; set; }
    }
}
