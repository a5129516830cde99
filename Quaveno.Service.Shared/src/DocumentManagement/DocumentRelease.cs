/*
 * Defines serializable data-contract models for a document release, feedback on a release, ratings
 * of feedback and of releases, skills attached to a document, and document types. All six classes
 * derive from DataValidatingModel. Every property stores its value in a private backing field that
 * is hidden from the debugger. Every setter returns early when the new value equals the current
 * one, so OnPropertyChanged is called only for real changes. The one derived value is
 * DocumentRelease.Name, which reads ReleaseNumber as text and writes back through the
 * ReleaseNumber setter. Links between records are plain integer id properties, while
 * DocumentRelease and DocumentReleaseFeedback also carry nested rating objects directly.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.DocumentManagement
{
    using Common;

    /// <summary>
    /// Holds one release of a document: identity, stored file data, audit fields, and attached
    /// rating and feedback objects. Only members marked DataMember take part in data-contract
    /// serialization, so the private backing fields are never written on their own.
    /// </summary>
    [DataContract]
    public class DocumentRelease : Ralronix.Domain.Common.DataValidatingModel, Ralronix.Domain.Interface.IItem, IEntity, IEntity<int>, Quaveno.Service.Shared.Common.IName
    {
        /// <summary>
        /// Each backing field is hidden from the debugger so the value is shown once, under its
        /// property, rather than twice.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _documentId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _releaseNumber;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Guid _guid;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _description;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _filename;
        /// <summary>
        /// May be null. FileByteLength is a separate field, and nothing in this class keeps it in
        /// step with the length of this array.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte[] _fileContent;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _fileByteLength;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private RatingDTO _rating;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private RatingSummary _ratingSummary;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _hasUpdate;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _editedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _editedByName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _editedTimestamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocumentComment _feedback;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IEnumerable<DocumentReleaseFeedback> _feedbacks;

        /// <summary>
        /// Every property in this document uses the same setter shape: compare, return if equal,
        /// assign, then notify using nameof, so renaming a property keeps its notification name in
        /// step.
        /// </summary>
        [DataMember]
        public int ID
        {
            get => _id;
            set
            {
                if (_id == value)
                    return;

                _id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        [DataMember]
        public int DocumentID
        {
            get => _documentId;
            set
            {
                if (_documentId == value)
                    return;

                _documentId = value;
                OnPropertyChanged(nameof(DocumentID));
            }
        }

        /// <summary>
        /// Name is computed from this value, so a change notifies Name first and then
        /// ReleaseNumber. Without the first call, anything bound to Name would keep showing the old
        /// number.
        /// </summary>
        [DataMember]
        public int ReleaseNumber
        {
            get => _releaseNumber;
            set
            {
                if (_releaseNumber == value)
                    return;

                _releaseNumber = value;
                OnPropertyChanged(nameof(Name));
                OnPropertyChanged(nameof(ReleaseNumber));
            }
        }

        /// <summary>
        /// Name is the release number as text, for example 7 gives "7". The setter compares the new
        /// text ordinally with that string and then parses it. int.Parse throws on null, on
        /// non-numeric text or on a value outside the int range, and in each of these cases
        /// ReleaseNumber is left unchanged.
        /// </summary>
        [DataMember]
        public string Name { get => ReleaseNumber.ToString(); set
            {
                if (string.Equals(Name, value, StringComparison.Ordinal))
                    return;

                // Trace: with ReleaseNumber 3, setting "03" differs from "3" ordinally and parses
                // to 3. The ReleaseNumber setter then sees an equal value and returns without
                // notifying, yet the next line still raises Name. Setting "4" stores 4 and raises
                // Name and ReleaseNumber, and then Name is raised once more.
                ReleaseNumber = int.Parse(value);
                OnPropertyChanged(nameof(Name));
            } }

        [DataMember]
        public Guid Guid
        {
            get => _guid;
            set
            {
                if (_guid == value)
                    return;

                _guid = value;
                OnPropertyChanged(nameof(Guid));
            }
        }

        /// <summary>
        /// MaxLength(50) is only metadata on the property. The setter below stores and notifies
        /// text of any length, so any limit applies only where code reads the attribute.
        /// </summary>
        [DataMember]
        [MaxLength(50)]
        public string Description
        {
            get => _description;
            set
            {
                // An ordinal comparison is case-sensitive and treats null and "" as different
                // values, so switching between them raises a notification.
                if (string.Equals(_description, value, StringComparison.Ordinal))
                    return;

                _description = value;
                OnPropertyChanged(nameof(Description));
            }
        }

        [DataMember]
        public string Filename
        {
            get => _filename;
            set
            {
                if (string.Equals(_filename, value, StringComparison.Ordinal))
                    return;

                _filename = value;
                OnPropertyChanged(nameof(Filename));
            }
        }

        [DataMember]
        public byte[] FileContent { get => _fileContent; set {
                // object.Equals on two arrays is reference equality. A new array with identical
                // bytes counts as a change, while editing the bytes of the current array in place
                // raises nothing.
                if (object.Equals(FileContent, value))
                    return;

                _fileContent = value;
                OnPropertyChanged(nameof(FileContent));
            } }

        [DataMember]
        public int? FileByteLength { get => _fileByteLength; set {
                // Equals on two int? values compares their boxed forms. Two nulls are equal, but
                // null and 0 are not, so moving between them notifies.
                if (Equals(FileByteLength, value))
                    return;

                _fileByteLength = value;
                OnPropertyChanged(nameof(FileByteLength));
            } }

        [DataMember]
        public RatingDTO Rating { get => _rating; set {
                // object.Equals returns true for the same reference or for two nulls. Otherwise it
                // defers to the type's own Equals, which is reference equality unless RatingDTO
                // overrides it. The same rule applies to RatingSummary and DocumentComment below.
                if (object.Equals(_rating, value))
                    return;
                _rating = value;
                OnPropertyChanged(nameof(Rating));
            } }

        [DataMember]
        public RatingSummary RatingSummary
        {
            get => _ratingSummary; set
            {
                if (object.Equals(_ratingSummary, value))
                    return;
                _ratingSummary = value;
                OnPropertyChanged(nameof(RatingSummary));
            }
        }

        [DataMember]
        public bool HasUpdate { get => _hasUpdate; set {
                if (_hasUpdate == value)
                    return;
                _hasUpdate = value;
                OnPropertyChanged(nameof(HasUpdate));
            } }

        [DataMember]
        public int EditedBy { get => _editedBy; set
            {
                if (_editedBy == value)
                    return;

                _editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        [DataMember]
        public string EditedByName { get => _editedByName; set
            {
                if (string.Equals(_editedByName, value, StringComparison.Ordinal))
                    return;

                _editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        [DataMember]
        public DateTime EditedTimestamp
        {
            get => _editedTimestamp;
            set
            {
                // DateTime.Equals compares ticks only. A value with the same clock time but a
                // different Kind, such as Utc versus Local, counts as unchanged, so the new Kind
                // is neither stored nor notified.
                if (DateTime.Equals(_editedTimestamp, value))
                    return;

                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        [DataMember]
        public DocumentComment Feedback { get => _feedback; set {
                if (object.Equals(_feedback, value))
                    return;
                _feedback = value;
                OnPropertyChanged(nameof(Feedback));
            } }

        [DataMember]
        public IEnumerable<DocumentReleaseFeedback> Feedbacks { get => _feedbacks; set {
                // The sequence is compared by reference, not by content. Adding items to the
                // current collection elsewhere raises nothing here, while assigning a new
                // collection that holds the same items raises a notification.
                if (object.Equals(Feedbacks, value))
                    return;
                _feedbacks = value;
                OnPropertyChanged(nameof(Feedbacks));
            } }
    }

    /// <summary>
    /// One feedback entry with its own rating object and rating summary. ReleaseID is a plain
    /// integer, and nothing here checks it against any DocumentRelease instance.
    /// </summary>
    [DataContract]
    public class DocumentReleaseFeedback : Ralronix.Domain.Common.DataValidatingModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _releaseId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _feedback;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _editedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _editedByName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _editedTimestamp;
        /// <summary>
        /// Holds the single DocumentReleaseFeedbackRating defined below, not a collection, so an
        /// entry carries at most one rating object at a time.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocumentReleaseFeedbackRating _rating;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private RatingSummary _ratingSummary;

        [DataMember]
        public int ID
        {
            get => _id;
            set
            {
                if (_id == value)
                    return;

                _id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        [DataMember]
        public int ReleaseID
        {
            get => _releaseId;
            set
            {
                if (_releaseId == value)
                    return;

                _releaseId = value;
                OnPropertyChanged(nameof(ReleaseID));
            }
        }

        [DataMember]
        public string Feedback
        {
            get => _feedback;
            set
            {
                // The same ordinal rule applies here: case-only edits and null-to-empty changes
                // both count as changes and notify.
                if (string.Equals(_feedback, value, StringComparison.Ordinal))
                    return;

                _feedback = value;
                OnPropertyChanged(nameof(Feedback));
            }
        }

        [DataMember]
        public int EditedBy { get => _editedBy; set
            {
                if (_editedBy == value)
                    return;

                _editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        [DataMember]
        public string EditedByName { get => _editedByName; set
            {
                if (string.Equals(_editedByName, value, StringComparison.Ordinal))
                    return;

                _editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        [DataMember]
        public DateTime EditedTimestamp
        {
            get => _editedTimestamp;
            set
            {
                if (DateTime.Equals(_editedTimestamp, value))
                    return;

                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        [DataMember]
        public DocumentReleaseFeedbackRating Rating
        {
            get => _rating; set
            {
                if (object.Equals(_rating, value))
                    return;
                _rating = value;
                OnPropertyChanged(nameof(Rating));
            }
        }

        [DataMember]
        public RatingSummary RatingSummary
        {
            get => _ratingSummary; set
            {
                if (object.Equals(_ratingSummary, value))
                    return;
                _ratingSummary = value;
                OnPropertyChanged(nameof(RatingSummary));
            }
        }
    }

    /// <summary>
    /// Records one reaction against a feedback entry, which it references by ReleaseFeedbackID,
    /// along with audit fields.
    /// </summary>
    [DataContract]
    public class DocumentReleaseFeedbackRating : Ralronix.Domain.Common.DataValidatingModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _releaseFeedbackId;
        /// <summary>
        /// Nullable byte, so the value is 0 to 255 or null. The setter stores any of these without
        /// a range check.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte? _reaction;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _editedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _editedByName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _editedTimestamp;

        [DataMember]
        public int ID
        {
            get => _id;
            set
            {
                if (_id == value)
                    return;

                _id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        [DataMember]
        public int ReleaseFeedbackID
        {
            get => _releaseFeedbackId;
            set
            {
                if (_releaseFeedbackId == value)
                    return;

                _releaseFeedbackId = value;
                OnPropertyChanged(nameof(ReleaseFeedbackID));
            }
        }

        [DataMember]
        public byte? Reaction
        {
            get => _reaction;
            set
            {
                // Both sides are boxed before comparison. Two nulls are equal, and a reaction
                // moving between null and 0 notifies.
                if (Equals(Reaction, value))
                    return;

                _reaction = value;
                OnPropertyChanged(nameof(Reaction));
            }
        }

        [DataMember]
        public int EditedBy { get => _editedBy; set
            {
                if (_editedBy == value)
                    return;

                _editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        [DataMember]
        public string EditedByName { get => _editedByName; set
            {
                if (string.Equals(_editedByName, value, StringComparison.Ordinal))
                    return;

                _editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        [DataMember]
        public DateTime EditedTimestamp
        {
            get => _editedTimestamp;
            set
            {
                if (DateTime.Equals(_editedTimestamp, value))
                    return;

                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
    }

    /// <summary>
    /// Has the same members as DocumentReleaseFeedbackRating but is keyed by ReleaseID instead. The
    /// two are separate types, so a change to one does not affect the other.
    /// </summary>
    [DataContract]
    public class DocumentReleaseRating : Ralronix.Domain.Common.DataValidatingModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _releaseId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte? _reaction;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _editedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _editedByName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _editedTimestamp;

        [DataMember]
        public int ID
        {
            get => _id;
            set
            {
                if (_id == value)
                    return;

                _id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        [DataMember]
        public int ReleaseID
        {
            get => _releaseId;
            set
            {
                if (_releaseId == value)
                    return;

                _releaseId = value;
                OnPropertyChanged(nameof(ReleaseID));
            }
        }

        [DataMember]
        public byte? Reaction
        {
            get => _reaction;
            set
            {
                // Same comparison as the feedback rating: boxed nullable bytes, with null and 0
                // treated as different values.
                if (Equals(Reaction, value))
                    return;

                _reaction = value;
                OnPropertyChanged(nameof(Reaction));
            }
        }

        [DataMember]
        public int EditedBy { get => _editedBy; set
            {
                if (_editedBy == value)
                    return;

                _editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        [DataMember]
        public string EditedByName { get => _editedByName; set
            {
                if (string.Equals(_editedByName, value, StringComparison.Ordinal))
                    return;

                _editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        [DataMember]
        public DateTime EditedTimestamp
        {
            get => _editedTimestamp;
            set
            {
                if (DateTime.Equals(_editedTimestamp, value))
                    return;

                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
    }

    /// <summary>
    /// Links a document id to a skill id and carries the skill name and group name as text beside
    /// them. Setting SkillID does not update SkillName or SkillGroupName, so the caller must keep
    /// all three consistent.
    /// </summary>
    [DataContract]
    public class DocumentSkill : Ralronix.Domain.Common.DataValidatingModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _documentId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _skillId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _skillName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _skillGroupName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _editedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _editedByName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _editedTimestamp;

        [DataMember]
        public int ID
        {
            get => _id;
            set
            {
                if (_id == value)
                    return;

                _id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        [DataMember]
        public int DocumentID
        {
            get => _documentId;
            set
            {
                if (_documentId == value)
                    return;

                _documentId = value;
                OnPropertyChanged(nameof(DocumentID));
            }
        }

        [DataMember]
        public int SkillID
        {
            get => _skillId;
            set
            {
                if (_skillId == value)
                    return;

                _skillId = value;
                OnPropertyChanged(nameof(SkillID));
            }
        }

        [DataMember]
        public string SkillName { get => _skillName; set
            {
                // Ordinal and case-sensitive, so correcting only the casing of a skill name still
                // counts as a change.
                if (string.Equals(_skillName, value, StringComparison.Ordinal))
                    return;
                _skillName = value;
                OnPropertyChanged(nameof(SkillName));
            }
        }

        [DataMember]
        public string SkillGroupName { get => _skillGroupName; set
            {
                if (string.Equals(_skillGroupName, value, StringComparison.Ordinal))
                    return;
                _skillGroupName = value;
                OnPropertyChanged(nameof(SkillGroupName));
            }
        }

        [DataMember]
        public int EditedBy
        {
            get => _editedBy; set
            {
                if (_editedBy == value)
                    return;

                _editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        [DataMember]
        public string EditedByName { get => _editedByName; set
            {
                if (string.Equals(_editedByName, value, StringComparison.Ordinal))
                    return;

                _editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        [DataMember]
        public DateTime EditedTimestamp
        {
            get => _editedTimestamp;
            set
            {
                if (DateTime.Equals(_editedTimestamp, value))
                    return;

                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

    }

    /// <summary>
    /// A named document type with audit fields. It is the only class here that gives its data
    /// members an explicit Order and marks them as required.
    /// </summary>
    [DataContract]
    public class DocumentType : Ralronix.Domain.Common.DataValidatingModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _type;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _editedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _editedByName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _editedTimestamp;

        /// <summary>
        /// Under data-contract serialization, members without Order are written first in
        /// alphabetical order and ordered members follow. So ID and Type come after EditedBy,
        /// EditedByName and EditedTimestamp. IsRequired makes deserialization throw when the ID
        /// element is absent.
        /// </summary>
        [DataMember(Order = 1, IsRequired = true)]
        public int ID
        {
            get => _id;
            set
            {
                if (_id == value)
                    return;

                _id = value;
                OnPropertyChanged(nameof(ID));
            }
        }
       
        /// <summary>
        /// Required with AllowEmptyStrings false fails validation for null, empty or
        /// whitespace-only text, alongside the 50-character limit. As with Description, the setter
        /// itself stores any value.
        /// </summary>
        [DataMember(Order = 3, IsRequired = true)]
        [Required(AllowEmptyStrings = false), MaxLength(50)]
        public string Type
        {
            get => _type;
            set
            {
                if (string.Equals(_type, value, StringComparison.Ordinal))
                    return;

                _type = value;
                OnPropertyChanged(nameof(Type));
            }
        }

        /// <summary>
        /// Unlike the other classes, EditedBy is nullable here. object.Equals compares the boxed
        /// values, so null equals null and null differs from 0.
        /// </summary>
        [DataMember]
        public int? EditedBy { get => _editedBy; set
            {
                if (object.Equals(EditedBy, value))
                    return;

                _editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        [DataMember]
        public string EditedByName { get => _editedByName; set
            {
                if (string.Equals(_editedByName, value, StringComparison.Ordinal))
                    return;

                _editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        [DataMember]
        public DateTime EditedTimestamp
        {
            get => _editedTimestamp;
            set
            {
                // The same ticks-only comparison applies: a value differing only in Kind is
                // ignored and is not stored.
                if (DateTime.Equals(_editedTimestamp, value))
                    return;

                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
    }
}
