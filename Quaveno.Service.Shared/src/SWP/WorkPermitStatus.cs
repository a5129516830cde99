/*
 * Data contract for one status entry of a work permit. It holds which permit the entry belongs to,
 * the status that was set, an optional comment of at most 500 characters, and who made the edit
 * and when. The explicit member order fixes how the members are serialized.
 */
using Ralronix.Domain.Common;
using GalraTec;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.SWP
{
    [DataContract]
    public class WorkPermitStatus : DataValidatingModel
    {
        [DataMember(Order = 1)]
        public int ID { get; set; }

        /// <summary>
        /// Marked required, so a serialized entry without the permit link fails to deserialize.
        /// </summary>
        [DataMember(Order = 2, IsRequired = true)]
        public int WorkPermitID { get; set; }

        [DataMember(Order = 3, IsRequired = true)]
        [Display(Name = nameof(Strings.Status), ResourceType = typeof(Strings))]
        public StatusType StatusType { get; set; }

        [DataMember(Order = 4)]
        [MaxLength(500)]
        [Display(Name = nameof(Strings.Comment), ResourceType = typeof(Strings))]
        public string Comment { get; set; }

        [DataMember(Order = 5)]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public int EditedBy { get; set; }

        /// <summary>
        /// Shares the EditedBy display label with the numeric EditedBy, and holds the editor's name
        /// beside that ID.
        /// </summary>
        [DataMember(Order = 6)]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public string EditedByName { get; set; }

        [DataMember(Order = 7)]
        [Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp { get; set; }
    }
}
