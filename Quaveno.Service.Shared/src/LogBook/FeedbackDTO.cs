/*
 * Carries a Feedback in flat wire form: scalar fields for the entry itself, with the reaction and
 * the parent reduced to IDs, a type and an author name. Every setter returns early on an equal
 * value and otherwise stores the value and raises OnPropertyChanged for that property. Feedback's
 * implicit conversions read and fill these fields. A Feedback's Parent is itself an instance of
 * this type, with only ID and the two edited-by fields set. The PropertyChanged event at the end
 * routes subscriptions to the event on PropertyChangedNotifier.
 */
using System;
using Ralronix.Domain.Common;
using System.ComponentModel;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Abstract;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Logbook
{
    [DataContract]
    public class FeedbackDTO : PropertyChangedNotifier
    {
        int _id;
        [DataMember(Order = 1)]
        public int ID
        {
            get { return _id; }
            set
            {
                if (_id == value)
                    return;
                _id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        int _subjectId;
        [DataMember(Order = 2)]
        public int SubjectID
        {
            get { return _subjectId; }
            set
            {
                if (_subjectId == value)
                    return;
                _subjectId = value;
                OnPropertyChanged(nameof(SubjectID));
            }
        }

        string _content;
        [DataMember(Order = 3)]
        public string Content
        {
            get
            {
                return _content;
            }
            set
            {
                // Ordinal comparison is case-sensitive, so changing "ok" to "OK" counts as a
                // change and raises a notification.
                if (!string.Equals(_content, value, StringComparison.Ordinal))
                {
                    _content = value;
                    OnPropertyChanged(nameof(Content));
                }
            }
        }

        /// <summary>
        /// Unlike EditedTimestamp this is nullable, so an entry can have no timestamp; setting null
        /// over null raises nothing, because Equals treats two nulls as equal.
        /// </summary>
        DateTime? _timestamp;
        [DataMember(Order = 4)]
        public DateTime? Timestamp
        {
            get
            {
                return _timestamp;
            }
            set
            {
                if (Equals(Timestamp, value))
                    return;
                _timestamp = value;
                OnPropertyChanged(nameof(Timestamp));
            }
        }

        /// <summary>
        /// EditedBy holds the editor's ID and EditedByName holds the name; the backing fields
        /// _editedById and _editedBy are named differently from the properties they back.
        /// </summary>
        int _editedById;
        [DataMember(Order = 5)]
        public int EditedBy
        {
            get { return _editedById; }
            set
            {
                if (_editedById == value)
                    return;
                _editedById = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        string _editedBy;
        [DataMember(Order = 6)]
        public string EditedByName
        {
            get
            {
                return _editedBy;
            }
            set
            {
                if (!string.Equals(_editedBy, value, StringComparison.Ordinal))
                {
                    _editedBy = value;
                    OnPropertyChanged(nameof(EditedByName));
                }
            }
        }

        DateTime _editedTimestamp;
        [DataMember(Order = 7)]
        public DateTime EditedTimestamp
        {
            get { return _editedTimestamp; }
            set
            {
                // DateTime.Equals compares ticks only, so a value with the same ticks but a
                // different Kind counts as equal and is not stored.
                if (DateTime.Equals(_editedTimestamp, value))
                    return;
                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        #region reaction

        /// <summary>
        /// No member of this type uses Order 8.
        /// </summary>
        ReactionType? _reactionType;
        [DataMember(Order = 9)]
        public ReactionType? ReactionType
        {
            get { return _reactionType; }
            set
            {
                if (Equals(ReactionType, value))
                    return;
                _reactionType = value;
                OnPropertyChanged(nameof(ReactionType));
            }
        }

        /// <summary>
        /// Stays 0 when the source Feedback has no Reaction, yet the reverse conversion still
        /// builds a Reaction carrying this ID.
        /// </summary>
        int _reactionId;
        [DataMember(Order = 10)]
        public int ReactionID
        {
            get
            {
                return _reactionId;
            }
            set
            {
                if (_reactionId != value)
                {
                    _reactionId = value;
                    OnPropertyChanged(nameof(ReactionID));
                }
            }
        }
        #endregion

        bool _userOwns;
        [DataMember(Order = 11)]
        public bool UserOwns
        {
            get { return _userOwns; }
            set
            {
                if (_userOwns == value)
                    return;

                _userOwns = value;
                OnPropertyChanged(nameof(UserOwns));
            }
        }

        /// <summary>
        /// ParentID, ParentEditedBy and ParentEditedByName together stand for the parent. Only a
        /// positive ParentID makes the reverse conversion create a parent stub.
        /// </summary>
        int _parentId;
        [DataMember(Order = 12)]
        public int ParentID
        {
            get { return _parentId; }
            set
            {
                if (_parentId == value)
                    return;

                _parentId = value;
                OnPropertyChanged(nameof(ParentID));
            }
        }

        int _parentEditedBy;
        [DataMember(Order = 13)]
        public int ParentEditedBy
        {
            get
            { return _parentEditedBy; }
            set
            {
                if (_parentEditedBy == value)
                    return;

                _parentEditedBy = value;
                OnPropertyChanged(nameof(ParentEditedBy));
            }
        }

        string _parentEditedByName;
        [DataMember(Order = 14)]
        public string ParentEditedByName
        {
            get
            {
                return _parentEditedByName;
            }
            set
            {
                if (!string.Equals(_parentEditedByName, value, StringComparison.Ordinal))
                {
                    _parentEditedByName = value;
                    OnPropertyChanged(nameof(ParentEditedByName));
                }
            }
        }

        ReactionSummary _reactionSummary;
        [DataMember(Order = 15)]
        public ReactionSummary ReactionSummary
        {
            get
            {
                return _reactionSummary;
            }
            set
            {
                if (Equals(_reactionSummary, value))
                    return;
                _reactionSummary = value;
                OnPropertyChanged(nameof(ReactionSummary));
            }
        }

        /// <summary>
        /// Serialized with the rest of the DTO, but neither conversion with Feedback copies it.
        /// </summary>
        bool _isArchived;
        [DataMember(Order = 16)]
        public bool IsArchived
        {
            get
            {
                return _isArchived;
            }
            set
            {
                if (_isArchived != value)
                {
                    _isArchived = value;
                    OnPropertyChanged(nameof(IsArchived));
                }
            }
        }

        /// <summary>
        /// This event is declared on FeedbackDTO itself. Handlers attached through a FeedbackDTO
        /// reference are passed on to the event on the base type.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Both accessors forward to the base event, so a handler added through this type and
            // removed through a PropertyChangedNotifier reference, or the reverse, acts on the
            // same handler list.
            add { base.PropertyChanged += value; }
            remove { base.PropertyChanged -= value; }
        }
    }
}
