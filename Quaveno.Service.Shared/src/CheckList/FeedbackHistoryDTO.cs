/*
 * A serializable snapshot of one past feedback entry: its factor, timestamp, chosen option text,
 * editor id and name, optional percent complete, and its attachments and comments.
 */
#region

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

#endregion

namespace Quaveno.Service.Shared.CheckList
{
    [DataContract]
    public class FeedbackHistoryDTO
    {
        /// <summary>
        /// The lists start empty so a new entry can take items at once; PercentComplete is float?
        /// here but double? on CommissioningDetailedItem, so copying a value into this class needs
        /// an explicit cast.
        /// </summary>
        public FeedbackHistoryDTO()
        {
            Attachments = new List<AttachmentDTO>();
            Comments = new List<Comment>();
        }

        [DataMember(Order = 1)]
        public double Factor { get; set; }

        [DataMember(Order = 2)]
        public DateTime Timestamp { get; set; }

        [DataMember(Order = 3)]
        public string CheckListOptionDetail { get; set; }

        [DataMember(Order = 4)]
        public int EditedBy { get; set; }

        [DataMember(Order = 5)]
        public string EditedByName { get; set; }

        [DataMember(Order = 6)]
        public float? PercentComplete { get; set; }

        [DataMember(Order = 7)]
        public IList<AttachmentDTO> Attachments { get; set; }

        [DataMember(Order = 8)]
        public IList<Comment> Comments { get; set; }
    }
}
