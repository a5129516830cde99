/*
 * Data contract for a workflow record; Name and Description must be non-empty and at most 50
 * characters when validated through data annotations.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Workflow
{
    [DataContract]
    public class Workflow
    {
        [DataMember(Order = 1)]
        public int ID { get; set; }

        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        [DataMember(Order = 2)]
        public string Name { get; set; }

        /// <summary>
        /// This shares Order 2 with Name, so the data contract serializer orders the two
        /// alphabetically.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        [DataMember(Order = 2)]
        public string Description { get; set; }

        [DataMember(Order = 3)]
        public virtual DateTime EditedTimestamp { get; set; }

        [DataMember(Order = 4)]
        public string EditedByName { get; set; }
    }
}
