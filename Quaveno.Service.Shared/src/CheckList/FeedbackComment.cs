/*
 * Extends StatusComment with a typed status, approval details and optional links to a response,
 * question and foreign record, serialized as a data contract. The approval setters skip unchanged
 * values and raise change notifications otherwise. The status setter also notifies
 * IsPendingApproval, because that flag is computed from Status. Two implicit conversions map to
 * and from CommentDTO, carrying identity, content, editor and timestamp, plus status in the
 * inbound direction only.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.CheckList {
    [DataContract]
    public class FeedbackComment : StatusComment {
        // Read by Quaveno.Mobile.Platform's offline store (OfflineDataService.SerializeAndSave).
        [DataMember]
        public string RouteFeedbackComment { get; set; }

        [DataMember]
        public int? ResponseID { get; set; }

        [DataMember]
        public int? QuestionID { get; set; }

        [DataMember]
        public int? ForeignID { get; set; }

        [DataMember]
        public bool IsDirty { get; set; }

        /// <summary>
        /// Hides the base short Status with the enum type. The getter casts the stored short, and
        /// the setter casts back. Equal values return early, so no notification fires.
        /// </summary>
        [DataMember]
        public new FeedbackCommentStatus Status {
            get => (FeedbackCommentStatus) base.Status;
            set {
                if (Status == value) return;
                base.Status = (short) value;
                // IsPendingApproval has no setter of its own, so bound views learn of its change
                // only through this call.
                OnPropertyChanged(nameof(IsPendingApproval));
                OnPropertyChanged(nameof(Status));
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string approvedByName;
        [DataMember]
        public string ApprovedByName {
            get => approvedByName;
            set {
                if (string.Equals(approvedByName, value, StringComparison.Ordinal))return;
                approvedByName = value;
                OnPropertyChanged(nameof(ApprovedByName));
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? approvedBy;
        [DataMember]
        public int? ApprovedBy {
            get => approvedBy;
            set {
                // Compares through the getter, which returns the backing field. Setting null over
                // null, or an equal value, raises nothing.
                if (Nullable.Equals(ApprovedBy, value))return;
                approvedBy = value;
                OnPropertyChanged(nameof(ApprovedBy));
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? approvedTimestamp;
        [DataMember]
        public DateTime? ApprovedTimestamp {
            get => approvedTimestamp;
            set {
                if (Nullable.Equals(ApprovedTimestamp, value))return;
                approvedTimestamp = value;
                // The formatted string depends on this value, so its listeners are told as well.
                OnPropertyChanged(nameof(strApprovedTimestamp));
                OnPropertyChanged(nameof(ApprovedTimestamp));
            }
        }
        /// <summary>
        /// Yields an empty string when no timestamp is set; otherwise DateTime's default ToString
        /// formatting for the current culture.
        /// </summary>
        public string strApprovedTimestamp => ApprovedTimestamp.HasValue ? ApprovedTimestamp.ToString() : string.Empty;
        public string strEditedTimestamp => EditedTimestamp.ToString();
        [IgnoreDataMember]
        public bool IsPendingApproval => Status == FeedbackCommentStatus.PendingApproval;
        #region Operators

        /// <summary>
        /// A null comment maps to null. Status, approval fields, IsDirty, RouteFeedbackComment and
        /// the ID links are not copied, so a round trip through CommentDTO loses them.
        /// </summary>
        public static implicit operator CommentDTO(FeedbackComment feedback) {
            if (feedback is null) return null;
            return new CommentDTO {
                ID = feedback.ID,
                SubjectID = feedback.SubjectID,
                Content = feedback.Content,
                Timestamp = feedback.EditedTimestamp,
                EditedBy = feedback.EditedBy,
            };
        }

        /// <summary>
        /// The numeric dto.Status is cast without a range check, so an undefined number is kept as
        /// an unnamed enum value.
        /// </summary>
        public static implicit operator FeedbackComment(CommentDTO dto) {
            if (dto is null) return null;
            return new FeedbackComment {
                ID = dto.ID,
                SubjectID = dto.SubjectID,
                Content = dto.Content,
                Status = (FeedbackCommentStatus) dto.Status,
                EditedTimestamp = dto.Timestamp,
                EditedBy = dto.EditedBy,
            };
        }

        #endregion

    }
}
