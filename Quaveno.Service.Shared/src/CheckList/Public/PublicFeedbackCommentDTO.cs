/*
 * Feedback comment model built on StatusComment that exposes the stored short status as a
 * FeedbackCommentStatus enum. It adds the approver's name, ID and time, and each of those setters
 * notifies only on a real change. The two implicit operators convert to and from
 * PublicCommentStatusDTO: EditedTimestamp maps to Timestamp and the enum maps to its short code. A
 * round trip keeps the shared fields but not the approval data.
 */
using System;

namespace Quaveno.Service.Shared.CheckList.Public
{
    public class PublicFeedbackCommentDTO : StatusComment
    {
        private string _ApprovedByName;
        private int? _ApprovedBy;
        private DateTime? _ApprovedTimestamp;

        new public FeedbackCommentStatus Status
        {
            get => (FeedbackCommentStatus)base.Status;
            set
            {
                // The comparison reads through the enum getter, so it matches whatever short the
                // base currently holds.
                if (Status == value) return;
                // The enum is stored in the base's short field, so its members' values must fit in
                // a short.
                base.Status = (short)value;
                OnPropertyChanged(nameof(Status));
            }
        }

        public string ApprovedByName
        {
            get => _ApprovedByName;
            set
            {
                if (string.Equals(_ApprovedByName, value, StringComparison.Ordinal)) return;
                _ApprovedByName = value;
                OnPropertyChanged(nameof(ApprovedByName));
            }
        }

        public int? ApprovedBy
        {
            get => _ApprovedBy;
            set
            {
                if (_ApprovedBy == value) return;
                _ApprovedBy = value;
                OnPropertyChanged(nameof(ApprovedBy));
            }
        }

        public DateTime? ApprovedTimestamp
        {
            get => _ApprovedTimestamp;
            set
            {
                if (_ApprovedTimestamp == value) return;
                _ApprovedTimestamp = value;
                OnPropertyChanged(nameof(ApprovedTimestamp));
            }
        }

        /// <summary>
        /// Copies identity, content, status and editor fields. The approval fields are dropped.
        /// </summary>
        public static implicit operator PublicCommentStatusDTO(PublicFeedbackCommentDTO feedback)
        {
            // The cast to object makes this a plain reference null test that no overloaded == can
            // redirect.
            if ((object)feedback == null) return null;

            var dto = new PublicCommentStatusDTO()
            {
                ID = feedback.ID,
                SubjectID = feedback.SubjectID,
                Content = feedback.Content,
                Status = (short)feedback.Status,
                Timestamp = feedback.EditedTimestamp,
                EditedBy = feedback.EditedBy,
                EditedByName = feedback.EditedByName
            };

            return dto;
        }

        /// <summary>
        /// Reverse conversion: the approval data stay unset, and the DTO Timestamp
        /// becomes EditedTimestamp.
        /// </summary>
        public static implicit operator PublicFeedbackCommentDTO(PublicCommentStatusDTO dto)
        {
            if (dto == null) return null;

            var feedback = new PublicFeedbackCommentDTO()
            {
                ID = dto.ID,
                SubjectID = dto.SubjectID,
                Content = dto.Content,
                Status = (FeedbackCommentStatus)dto.Status,
                EditedTimestamp = dto.Timestamp,
                EditedBy = dto.EditedBy,
                EditedByName = dto.EditedByName
            };

            return feedback;
        }
    }
}
