using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.CheckList
{
    /// <summary>
    /// One feedback entry recorded offline, together with its attachments, comments and cost
    /// suggestion.
    /// </summary>
    [DataContract]
    public class OfflineRouteFeedbackDetailDto
    {
        /// <summary>
        /// Route FeedBack Detail unique identifier.
        /// </summary>
        [DataMember]
        public int ID { get; set; }
        /// <summary>
        /// Checklist item ID.
        /// </summary>
        [DataMember]
        public int CheckListItemId { get; set; }
        /// <summary>
        /// timestamp
        /// </summary>
        [DataMember]
        public DateTime Timestamp { get; set; }
        /// <summary>
        /// Sinchronization status.
        /// </summary>
        [DataMember]
        public InterfaceStatus InterfaceStatus { get; set; }
        /// <summary>
        /// Attachments list.
        /// </summary>
        [DataMember]
        public List<AttachmentDTO> Attachments { get; set; }
        /// <summary>
        /// Checklist option identifier.
        /// </summary>
        [DataMember]
        public int? SelectedOptionId { get; set; }
        /// <summary>
        /// Installation local identifier.
        /// </summary>
        [DataMember]
        public int InstallationLocalId { get; set; }
        /// <summary>
        /// Inspector that edit de route feedback detail
        /// </summary>
        [DataMember]
        public int EditedBy { get; set; }
        /// <summary>
        /// Name of the inspector that edited the route feedback detail
        /// </summary>
        [DataMember]
        public string EditedByName { get; set; }
        /// <summary>
        /// Comment list.
        /// </summary>
        [DataMember]
        public List<Comment> Comments { get; set; }
        /// <summary>
        /// Cost Suggestion calculation for WorkOrder and Notification
        /// </summary>
        [DataMember]
        public WorkNoteSuggestCalculation WorkNoteSuggestCalculation { get; set; }
    }
}
