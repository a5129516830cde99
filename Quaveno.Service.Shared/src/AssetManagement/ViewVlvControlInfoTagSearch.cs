/*
 * Describes one valve for searching: an int ValveID, descriptive and classification strings, five
 * free Dimension strings and a ContinuousMonitoring flag. Because the class is marked
 * [DataContract], DataContractSerializer reads and writes only the members that carry
 * [DataMember], so a new property needs that attribute before it is sent or received.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.AssetManagement
{
    [DataContract]
    public class ViewVlvControlInfoTagSearch
    {
        /// <summary>
        /// ValveID is the only numeric key here; every descriptive field is a string and may be
        /// null.
        /// </summary>
        [DataMember]
        public int ValveID { get; set; }

        [DataMember]
        public string Valve { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Process { get; set; }

        [DataMember]
        public string Area { get; set; }

        [DataMember]
        public string SubArea { get; set; }

        [DataMember]
        public string CustomerProcess { get; set; }

        [DataMember]
        public string CustomerArea { get; set; }

        [DataMember]
        public string ProcessGroup { get; set; }

        [DataMember]
        public string ProcessEquipment { get; set; }

        [DataMember]
        public string EquipmentFamily { get; set; }

        [DataMember]
        public string Criticality { get; set; }

        [DataMember]
        public string EquipmentIdentification { get; set; }

        [DataMember]
        public string Mill { get; set; }

        [DataMember]
        public string MillLine { get; set; }

        [DataMember]
        public string Dimension1 { get; set; }

        [DataMember]
        public string Dimension2 { get; set; }
        
        [DataMember]
        public string Dimension3 { get; set; }

        [DataMember]
        public string Dimension4 { get; set; }

        [DataMember]
        public string Dimension5 { get; set; }

        /// <summary>
        /// A plain bool, so when the incoming data has no value for it, it keeps the default false
        /// rather than null.
        /// </summary>
        [DataMember]
        public bool ContinuousMonitoring { get; set; }
    }
}
