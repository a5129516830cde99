/*
 * Holds one agenda item as a data contract, with its values, validation rules and localized
 * labels, and raises a change notification whenever a property value actually changes. Every
 * setter follows the same steps: compare the new value with the stored one, return early if they
 * are equal, otherwise store it and call OnPropertyChanged with the property's name. Numeric IDs
 * are kept next to matching display strings (type, section, leader, editor), and each pair is set
 * independently. Several list properties carry comments, further actions, attachments and
 * attachment Guids alongside the item's own values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Meeting
{
    /// <summary>
    /// Data transfer object for the AGENDA_ITEM table
    /// </summary>
    [DataContract]
    public class AgendaItemDTO : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        #region local fields

        /// <summary>
        /// Each backing field is hidden from the debugger's variable windows, so only the public
        /// properties appear when an instance is inspected. None of the fields is a DataMember, so
        /// serialization goes through the properties and their setters.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _agendaMeetingId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _item;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _comment;

        /// <summary>
        /// Nullable, so an item can have no agenda type. AgendaSectionID, by contrast, is a plain
        /// int, and an unset section reads as 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _agendaTypeId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _agendaTypeName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _order;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _agendaSectionId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _agendaSectionName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _leaderId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _leaderName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AgendaStatus _status;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _estimatedTime;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _schedule;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _editedBy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _editedByName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _editedTimestamp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _archived;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isExpanded;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _hasAttachment;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _hasFurtherAction;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _previousAgendaId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _companyName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _dueDate;

        /// <summary>
        /// Starts as null. Unlike the archive list below, Comments has no initializer, so code that
        /// reads it must handle null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<AgendaCommentDTO> _comments;
        
        /// <summary>
        /// The only collection with an initializer. An item built with new starts with an empty
        /// list here, so items can be added without a null check.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<AgendaCommentDTO> _archivedComments = new List<AgendaCommentDTO>();

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<FurtherActionDTO> _furtherActionsToUpsert;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<AttachmentDTO> _attachmentsToInsert;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<Guid> _attachmentsToDelete;

        #endregion

        #region constructor
        #endregion

        #region public properties

        /// <summary>
        /// The early return keeps OnPropertyChanged from firing when a value is set to what it
        /// already holds. Assigning before notifying means a handler that reads ID sees the new
        /// value.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public int ID
        {
            get => _id;
            set {
                if (_id == value) return;
                _id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false, Name = nameof(Strings.Meeting), ResourceType = typeof(Strings))]
        public int MeetingID {
            get => _agendaMeetingId;
            set {
                if (_agendaMeetingId == value) return;
                _agendaMeetingId = value;
                OnPropertyChanged(nameof(MeetingID));
            }
        }

        [DataMember]
        [Display(Name = nameof(Strings.Item), ResourceType = typeof(Strings))]
        public int Item {
            get => _item;
            set {
                if (_item == value) return;
                _item = value;
                OnPropertyChanged(nameof(Item));
            }
        }

        /// <summary>
        /// Required with AllowEmptyStrings = false rejects null, "" and whitespace-only names, and
        /// MaxLength caps the name at 50 characters. These rules are only checked when validation
        /// runs. The setter itself accepts any string.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [Display(Name = nameof(Strings.AgendaItem), ResourceType = typeof(Strings))]
        [MaxLength(50)]
        public string Name
        {
            get => _name;
            set
            {
                // The comparison is ordinal and case-sensitive. Changing "Budget" to "budget"
                // counts as a change and raises a notification, while null set to null does not.
                // Changing null to "" does count, because the two are not equal.
                if (string.Equals(_name, value, StringComparison.Ordinal)) return;
                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        /// <summary>
        /// Capped at 4000 characters and not Required, so null or empty comments pass validation.
        /// </summary>
        [DataMember]
        [MaxLength(4000)]
        [Display(Name = nameof(Strings.Comment), ResourceType = typeof(Strings))]
        public string Comment
        {
            get => _comment;
            set
            {
                if (string.Equals(_comment, value, StringComparison.Ordinal)) return;
                _comment = value;
                OnPropertyChanged(nameof(Comment));
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false, Name = nameof(Strings.AgendaType), ResourceType = typeof(Strings))]
        public int? AgendaTypeID
        {
            get => _agendaTypeId;
            set
            {
                // Uses lifted nullable equality: null == null is true, so nothing is raised, while
                // null compared with 3 is false, so the value is stored and a notification is
                // sent. Reading through the getter gives the same value as the field.
                if (AgendaTypeID == value) return;
                _agendaTypeId = value;
                OnPropertyChanged(nameof(AgendaTypeID));
            }
        }

        [DataMember]
        [Display(Name = nameof(Strings.AgendaType), ResourceType = typeof(Strings))]
        public string AgendaTypeName {
            get => _agendaTypeName;
            set {
                if (string.Equals(_agendaTypeName, value, StringComparison.Ordinal)) return;
                _agendaTypeName = value;
                OnPropertyChanged(nameof(AgendaTypeName));
            }
        }

        [DataMember]
        public int Order
        {
            get => _order;
            set
            {
                if (_order == value) return;
                _order = value;
                OnPropertyChanged(nameof(Order));
            }
        }
        
        [DataMember]
        [Display(AutoGenerateField = false, Name = nameof(Strings.Section), ResourceType = typeof(Strings))]
        public int AgendaSectionID
        {
            get => _agendaSectionId;
            set
            {
                if (_agendaSectionId == value) return;
                _agendaSectionId = value;
                OnPropertyChanged(nameof(AgendaSectionID));
            }
        }

        [DataMember]
        [Display(Name = nameof(Strings.Section), ResourceType = typeof(Strings))]
        public string AgendaSectionName {
            get => _agendaSectionName;
            set {
                if (string.Equals(_agendaSectionName, value, StringComparison.Ordinal)) return;
                _agendaSectionName = value;
                OnPropertyChanged(nameof(AgendaSectionName));
            }
        }

        /// <summary>
        /// Required on a non-nullable int never fails, because an int can't be null. The Range
        /// check is what rejects the default 0, reporting the resource message for a required
        /// field. Any value from 1 up passes.
        /// </summary>
        [DataMember]
        [Required]
        [Display(AutoGenerateField = false, Name = nameof(Strings.Leader), ResourceType = typeof(Strings))]
        [Range(1, int.MaxValue, ErrorMessageResourceName = nameof(Strings.XFieldIsRequired), ErrorMessageResourceType = typeof(Strings))]
        public int LeaderID {
            get => _leaderId;
            set {
                if (_leaderId == value) return;
                _leaderId = value;
                OnPropertyChanged(nameof(LeaderID));
            }
        }

        [DataMember]
        [Display(Name = nameof(Strings.Leader), ResourceType = typeof(Strings))]
        public string LeaderName {
            get => _leaderName;
            set {
                if (string.Equals(_leaderName, value, StringComparison.Ordinal)) return;
                _leaderName = value;
                OnPropertyChanged(nameof(LeaderName));
            }
        }

        [DataMember]
        [Display(Name = nameof(Strings.Status), ResourceType = typeof(Strings))]
        public AgendaStatus Status {
            get => _status;
            set {
                // Enum values are compared by their underlying number, so two names that share a
                // value count as the same status.
                if (_status == value) return;
                _status = value;
                OnPropertyChanged(nameof(Status));
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false, Name = nameof(Strings.EstimatedTime), ResourceType = typeof(Strings))]
        public int EstimatedTime {
            get => _estimatedTime;
            set {
                if (_estimatedTime == value) return;
                _estimatedTime = value;
                OnPropertyChanged(nameof(EstimatedTime));
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false, Name = nameof(Strings.Schedule), ResourceType = typeof(Strings))]
        public DateTime Schedule
        {
            get => _schedule;
            set
            {
                // DateTime equality compares only ticks and ignores Kind. Setting a UTC value with
                // the same ticks as the stored local value is treated as no change, so the Kind is
                // not updated and no notification is sent.
                if (_schedule == value) return;
                _schedule = value;
                OnPropertyChanged(nameof(Schedule));
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false, Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public int EditedBy {
            get => _editedBy;
            set {
                if (_editedBy == value) return;
                _editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        [DataMember]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public string EditedByName {
            get => _editedByName;
            set {
                if (string.Equals(_editedByName, value, StringComparison.Ordinal)) return;
                _editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        [DataMember]
        [Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp
        {
            get => _editedTimestamp;
            set
            {
                // Same ticks-only comparison as Schedule. A timestamp that differs only in Kind
                // leaves the stored value and its Kind unchanged.
                if (_editedTimestamp == value) return;
                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        [DataMember]
        [Display(Name = nameof(Strings.Archived), ResourceType = typeof(Strings))]
        public bool IsArchived {
            get => _archived;
            set {
                if (_archived == value) return;
                _archived = value;
                OnPropertyChanged(nameof(IsArchived));
            }
        }

        /// <summary>
        /// Marked as a DataMember, so this flag is serialized with the item even though it is
        /// hidden from generated fields.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public bool IsExpanded {
            get => _isExpanded;
            set {
                if (_isExpanded == value) return;
                _isExpanded = value;
                OnPropertyChanged(nameof(IsExpanded));
            }
        }

        [DataMember]
        public bool HasAttachment {
            get => _hasAttachment;
            set {
                if (_hasAttachment == value) return;
                _hasAttachment = value;
                OnPropertyChanged(nameof(HasAttachment));
            }
        }

        [DataMember]
        public bool HasFurtherAction {
            get => _hasFurtherAction;
            set {
                if (_hasFurtherAction == value) return;
                _hasFurtherAction = value;
                OnPropertyChanged(nameof(HasFurtherAction));
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false, Name = nameof(Strings.PreviousPage), ResourceType = typeof(Strings))]
        public int? PreviousAgendaID {
            get => _previousAgendaId;
            set {
                // Lifted nullable comparison: clearing the link (5 to null) raises a notification,
                // and setting null on an already null value does not.
                if (PreviousAgendaID == value) return;
                _previousAgendaId = value;
                OnPropertyChanged(nameof(PreviousAgendaID));
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false, Name = nameof(Strings.Company), ResourceType = typeof(Strings))]
        public string CompanyName {
            get => _companyName;
            set {
                if (string.Equals(_companyName, value, StringComparison.Ordinal)) return;
                _companyName = value;
                OnPropertyChanged(nameof(CompanyName));
            }
        }

        /// <summary>
        /// The localized label is Deadline, but the value is kept in _dueDate.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false, Name = nameof(Strings.Deadline), ResourceType = typeof(Strings))]
        public DateTime? Deadline {
            get => _dueDate;
            set {
                // A null deadline compared with any date counts as a change. Two dates are
                // compared by ticks only, as with Schedule.
                if (Deadline == value) return;
                _dueDate = value;
                OnPropertyChanged(nameof(Deadline));
            }
        }

        /// <summary>
        /// Of the collection properties, only Comments carries ValidateProperty.
        /// </summary>
        [DataMember]
        [ValidateProperty]
        public IList<AgendaCommentDTO> Comments {
            get => _comments;
            set
            {
                // The static two-argument Equals first checks reference identity and then calls
                // the list's own Equals. List<T> does not override Equals, so a new list holding
                // the same comments still counts as a change and raises a notification. Changes
                // made inside the existing list (Add, Remove) never pass through this setter.
                if (Equals(Comments, value)) return;
                _comments = value;
                OnPropertyChanged(nameof(Comments));
            }
        }
        
        [DataMember]
        public IList<AgendaCommentDTO> CommentsToArchive {
            // The empty-list initializer runs only when the item is built with new.
            // DataContractSerializer creates instances without running field initializers, so
            // after deserialization this property holds whatever was sent, which may be null.
            get => _archivedComments;
            set{
                if (Equals(CommentsToArchive, value)) return;
                _archivedComments = value;
                OnPropertyChanged(nameof(CommentsToArchive));
            }
        }


        /// <summary>
        /// Starts as null. Replacing null with any list, even an empty one, counts as a change.
        /// </summary>
        [DataMember]
        public IList<FurtherActionDTO> FurtherActionsToUpsert
        {
            get => _furtherActionsToUpsert;
            set
            {
                if (Equals(FurtherActionsToUpsert, value)) return;
                _furtherActionsToUpsert = value;
                OnPropertyChanged(nameof(FurtherActionsToUpsert));
            }
        }

        [DataMember]
        public IList<AttachmentDTO> AttachmentsToInsert {
            get => _attachmentsToInsert;
            set {
                // Same reference-based check as Comments. Assigning the same list instance again
                // raises no notification, even if its contents changed in between.
                if (Equals(AttachmentsToInsert, value)) return;
                _attachmentsToInsert = value;
                OnPropertyChanged(nameof(AttachmentsToInsert));
            }
        }

        /// <summary>
        /// Holds plain Guids rather than attachment objects. Like the other pending lists it starts
        /// as null and is only compared by reference on set.
        /// </summary>
        [DataMember]
        public IList<Guid> AttachmentsToDelete {
            get => _attachmentsToDelete;
            set {
                if (Equals(AttachmentsToDelete, value)) return;
                _attachmentsToDelete = value;
                OnPropertyChanged(nameof(AttachmentsToDelete));
            }
        }
        #endregion

        #region public methods
        #endregion

        #region private and protected methods

        #endregion
    }
}
