/*
 * Carries one result row of a motor tag search as a data contract. The row holds an Id, a name, a
 * description and a power class, along with the process, area, equipment, criticality, mill and
 * dimension strings also found on motor event records, plus an equipment identification. It has no
 * behaviour; each of its 21 properties is a data member with a unique Order that fixes the
 * serialized sequence.
 */
using Quaveno.Service.Shared.Common;
using System.Runtime.Serialization;


namespace Quaveno.Service.Shared.Motors
{
    /// <summary>
    /// Renumbering existing Order values changes the element sequence on the wire, so readers that
    /// expect the current order may skip fields; new members fit after Order 21.
    /// </summary>
    [DataContract]
    public class ViewMotorInfoTagSearch
    {
        [DataMember(Order = 1)]
        public int Id { get; set; }
        [DataMember(Order = 2)]
        public string Name { get; set; }
        [DataMember(Order = 3)]
        public string Description { get; set; }
        [DataMember(Order = 4)]
        public string PowerClass { get; set; }
        [DataMember(Order = 5)]
        public string Process { get; set; }
        [DataMember(Order = 6)]
        public string Area { get; set; }
        [DataMember(Order = 7)]
        public string SubArea { get; set; }
        [DataMember(Order = 8)]
        public string CustomerProcess { get; set; }
        [DataMember(Order = 9)]
        public string CustomerArea { get; set; }
        [DataMember(Order = 10)]
        public string ProcessGroup { get; set; }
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
        public string Dimension1 { get; set; }
        [DataMember(Order = 18)]
        public string Dimension2 { get; set; }
        [DataMember(Order = 19)]
        public string Dimension3 { get; set; }
        [DataMember(Order = 20)]
        public string Dimension4 { get; set; }
        [DataMember(Order = 21)]
        public string Dimension5 { get; set; }

    }
}
