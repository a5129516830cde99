/*
 * Carries one agenda comment as a data contract, adding property-change reporting and validation
 * attributes on top of the DataValidatingModel base. Each public property wraps a backing field,
 * and its setter returns early when the new value equals the current one, so OnPropertyChanged
 * runs only on an actual change. Besides identity, author and edit data, the object holds child
 * collections: attachments, further actions, attachment Guids and further actions marked for
 * removal or archiving, and nested feedback comments of the same type.
 */
using Quaveno.Service.Shared.Common;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using GalraTec;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Meeting
{
    /// <summary>
    /// Only members marked DataMember belong to the contract; the private fields are carried
    /// through their properties.
    /// </summary>
    [DataContract]
    public class AgendaCommentDTO : DataValidatingModel
    {
        /// <summary>
        /// The backing fields are hidden from the debugger, so inspection shows each value once,
        /// through its property, instead of twice.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int meetingID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int agendaID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string content;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int authorID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string authorName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? typeID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string commentType;
        /// <summary>
        /// Starts null, like furtherActions, while attachmentsToRemove, feedbackComments and
        /// furtherActionsToArchive start as empty lists, so readers must allow for null here until
        /// Attachments is set.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<AttachmentDTO> attachments;
        /// <summary>
        /// These Guids are kept apart from the Attachments list; nothing in this class removes
        /// matching entries from Attachments.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<Guid> attachmentsToRemove = new List<Guid>();
        /// <summary>
        /// Each element is itself an AgendaCommentDTO, so feedback can nest to any depth, each
        /// level with its own lists and flags.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<AgendaCommentDTO> feedbackComments = new List<AgendaCommentDTO>();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<FurtherActionDTO> furtherActions;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<FurtherActionDTO> furtherActionsToArchive = new List<FurtherActionDTO>();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isArchived;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int editedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string editedByName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime editedTimestamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string companyName;
        /// <summary>
        /// hasAttachment and hasFurtherAction are plain stored flags: setting Attachments or
        /// FurtherActions does not update them, so they keep whatever value was last assigned or
        /// deserialized.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool hasAttachment;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool hasFurtherAction;

        /// <summary>
        /// AutoGenerateField = false keeps this key out of automatically generated UI fields, as on
        /// the other properties marked the same way.
        /// </summary>
        [DataMember,
         Display(AutoGenerateField = false)]
        public int ID
        {
            get { return id; }
            set
            {
                // Returning before the assignment skips OnPropertyChanged when nothing changed;
                // for example, setting ID to 7 twice raises it only the first time.
                if (id == value) return;

                id = value;
                OnPropertyChanged("ID");
            }
        }

        [DataMember,
         Display(AutoGenerateField = false, Name = nameof(Strings.Meeting), ResourceType = typeof(Strings))]
        public int MeetingID
        {
            get { return meetingID; }
            set
            {
                if (meetingID == value) return;

                meetingID = value;
                OnPropertyChanged("MeetingID");
            }
        }

        [DataMember,
         Display(AutoGenerateField = false, Name = nameof(Strings.Agenda), ResourceType = typeof(Strings))]
        public int AgendaID
        {
            get { return agendaID; }
            set
            {
                if (agendaID == value) return;

                agendaID = value;
                OnPropertyChanged("AgendaID");
            }
        }

        /// <summary>
        /// Required with AllowEmptyStrings = false rejects null, empty and whitespace-only text,
        /// and MaxLength caps the comment at 4000 characters.
        /// </summary>
        [DataMember,
         Required(AllowEmptyStrings = false),
         Display(Name = nameof(Strings.Comment), ResourceType = typeof(Strings)),
         MaxLength(4000)]
        public string Content
        {
            get { return content; }
            set
            {
                // Ordinal comparison counts a change in letter case alone, such as "ok" to "OK",
                // as a change and reports it.
                if (string.Equals(content, value, StringComparison.Ordinal)) return;

                content = value;
                OnPropertyChanged("Content");
            }
        }

        /// <summary>
        /// Required alone can never fail on an int, so the Range is what rejects an unset author:
        /// the default 0 lies outside 1..int.MaxValue and yields the XFieldIsRequired message,
        /// while 1 or higher passes.
        /// </summary>
        [DataMember,
         Required,
         Display(AutoGenerateField = false, Name = nameof(Strings.Author), ResourceType = typeof(Strings)),
         Range(1, int.MaxValue, ErrorMessageResourceName = nameof(Strings.XFieldIsRequired),
         ErrorMessageResourceType = typeof(Strings))]
        public int AuthorID
        {
            get { return authorID; }
            set
            {
                if (authorID == value) return;

                authorID = value;
                OnPropertyChanged("AuthorID");
            }
        }

        [DataMember,
         Display(Name = nameof(Strings.Author), ResourceType = typeof(Strings))]
        public string AuthorName
        {
            get { return authorName; }
            set
            {
                if (string.Equals(authorName, value, StringComparison.Ordinal)) return;

                authorName = value;
                OnPropertyChanged("AuthorName");
            }
        }
        [DataMember,
         Display(AutoGenerateField = false, Name = nameof(Strings.CommentType), ResourceType = typeof(Strings))]
        public int? TypeID
        {
            get { return typeID; }
            set
            {
                // Reads through the TypeID getter, which returns the same field; nullable equality
                // treats null and null as equal, and null versus 3 as a change.
                if (TypeID == value) return;

                typeID = value;
                OnPropertyChanged("TypeID");
            }
        }


        [DataMember,
         Display(AutoGenerateField = false, Name = nameof(Strings.CommentType), ResourceType = typeof(Strings))]
        public string CommentType
        {
            get { return commentType; }
            set
            {
                if (string.Equals(commentType, value, StringComparison.Ordinal)) return;

                commentType = value;
                OnPropertyChanged("CommentType");
            }
        }

        [DataMember,
         Display(Name = nameof(Strings.Attachments), ResourceType = typeof(Strings))]
        public IList<AttachmentDTO> Attachments
        {
            get { return attachments; }
            set
            {
                // Static Equals is true when both are null or the current list's Equals accepts
                // the new one; for a List<T>, which keeps reference equality, a new list with the
                // same items still counts as a change, and edits made inside the existing list
                // never reach this setter.
                if (Equals(Attachments, value)) return;

                attachments = value;
                OnPropertyChanged("Attachments");
            }
        }

        [DataMember]
        public IList<Guid> AttachmentsToRemove
        {
            get { return attachmentsToRemove; }
            set
            {
                if (Equals(AttachmentsToRemove, value)) return;

                attachmentsToRemove = value;
                OnPropertyChanged("AttachmentsToRemove");
            }
        }


        [DataMember,
         Display(Name = nameof(Strings.Comments), ResourceType = typeof(Strings))]
        public IList<AgendaCommentDTO> FeedbackComments
        {
            get { return feedbackComments; }
            set
            {
                if (Equals(FeedbackComments, value)) return;

                feedbackComments = value;
                OnPropertyChanged("FeedbackComments");
            }
        }

        [DataMember,
        Display(Name = nameof(Strings.FurtherActions), ResourceType = typeof(Strings))]
        public IList<FurtherActionDTO> FurtherActions
        {
            get { return furtherActions; }
            set
            {
                if (Equals(FurtherActions, value)) return;

                furtherActions = value;
                OnPropertyChanged("FurtherActions");
            }
        }

        [DataMember]
        public IList<FurtherActionDTO> FurtherActionsToArchive
        {
            get { return furtherActionsToArchive; }
            set
            {
                if (Equals(FurtherActionsToArchive, value)) return;

                furtherActionsToArchive = value;
                OnPropertyChanged("FurtherActionsToArchive");
            }
        }

        [DataMember,
         Display(Name = nameof(Strings.Archived), ResourceType = typeof(Strings))]
        public bool IsArchived
        {
            get { return isArchived; }
            set
            {
                if (isArchived == value) return;

                isArchived = value;
                OnPropertyChanged("IsArchived");
            }
        }

        [DataMember,
         Display(AutoGenerateField = false, Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public int EditedBy
        {
            get { return editedBy; }
            set
            {
                if (editedBy == value) return;

                editedBy = value;
                OnPropertyChanged("EditedBy");
            }
        }

        [DataMember,
         Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public string EditedByName
        {
            get { return editedByName; }
            set
            {
                if (string.Equals(editedByName, value, StringComparison.Ordinal)) return;

                editedByName = value;
                OnPropertyChanged("EditedByName");
            }
        }

        [DataMember,
         Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp
        {
            get { return editedTimestamp; }
            set
            {
                // DateTime.Equals compares ticks only, so two values with equal ticks but
                // different Kind, such as Utc and Local, count as equal and raise no change.
                if (DateTime.Equals(editedTimestamp, value)) return;

                editedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }

        [DataMember,
         Display(Name = nameof(Strings.Company), ResourceType = typeof(Strings))]
        public string CompanyName
        {
            get { return companyName; }
            set
            {
                if (string.Equals(companyName, value, StringComparison.Ordinal)) return;

                companyName = value;
                OnPropertyChanged("CompanyName");
            }
        }

        [DataMember]
        public bool HasAttachment
        {
            get { return hasAttachment; }
            set
            {
                if (hasAttachment == value) return;

                hasAttachment = value;
                OnPropertyChanged("HasAttachment");
            }
        }

        [DataMember]
        public bool HasFurtherAction
        {
            get { return hasFurtherAction; }
            set
            {
                if (hasFurtherAction == value) return;

                hasFurtherAction = value;
                OnPropertyChanged("HasFurtherAction");
            }
        }
    }
}
