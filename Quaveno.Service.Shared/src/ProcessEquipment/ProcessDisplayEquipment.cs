/*
 * Serializable record tying an equipment item to a process display, with who last edited it, when,
 * and an optional rating.
 */
using System;
using System.Runtime.Serialization;

using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.ProcessEquipment
{
    [DataContract]
    public class ProcessDisplayEquipment: IItem, IEntity<int>
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// This alias and Name are both data members, so serialized output carries the same value
        /// twice, and setting either one changes the other.
        /// </summary>
        [DataMember]
        [Obsolete("Use Name instead")]
        public string ProcessDisplayName { get => Name; set => Name = value; }
        [DataMember]
        public int EquipmentId { get; set; }
        [DataMember]
        public int ProcessDisplayId { get; set; }

        [DataMember]
        public DateTime EditedTimestamp { get; set; }
        [DataMember]
        public float? Rating { get; set; }
        [DataMember]
        public int EditedBy { get; set; }
        [DataMember]
        public string EditedByName { get; set; }
    }
}
