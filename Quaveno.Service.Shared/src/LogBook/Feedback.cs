/*
 * Holds a serializable logbook entry built on Entity, with change-notifying properties, and two
 * implicit conversions that map it to and from the flat FeedbackDTO shape. Each setter stores a
 * value and raises OnPropertyChanged only when the value differs, so assigning an equal value
 * raises nothing. Feedback holds the reaction and parent as objects, while the DTO carries them as
 * plain fields. Converting therefore flattens them one way and, the other way, rebuilds a Reaction
 * and, when a parent ID is present, a stub FeedbackDTO parent. FeedbackContext bundles the
 * Feedback items for one subject with FeedbackMapping links, each pairing a source ID with a
 * target ID.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Configuration;

namespace Quaveno.Service.Shared.Logbook
{
    [DataContract]
    public class Feedback : Entity
    {
        private int _subjectID;
        [DataMember(Order = 6)]
        public int SubjectID
        {
            get
            {
                return _subjectID;
            }

            set
            {
                if (_subjectID != value)
                {
                    _subjectID = value;
                    OnPropertyChanged(nameof(SubjectID));
                }
            }
        }

        private string _content;
        [DataMember(Order = 7)]
        [Required, MaxLength(500)]
        public string Content
        {
            get
            {
                return _content;
            }

            set
            {
                // The two-argument string.Equals is ordinal and case-sensitive, so changing only
                // letter case still raises a notification, and null replacing null raises nothing.
                if (!string.Equals(_content,value))
                {
                    _content = value;
                    OnPropertyChanged(nameof(Content));
                }
            }
        }

        /// <summary>
        /// Starts as an empty Reaction rather than null, so the conversion to DTO skips its
        /// reaction fields only after Reaction has been set to null explicitly.
        /// </summary>
        private Reaction _reaction = new Reaction();
        [DataMember(Order = 8)]
        public Reaction Reaction
        {
            get
            {
                return _reaction;
            }

            set
            {
                // The static Equals handles null on either side and otherwise defers to the
                // Reaction's own Equals.
                if (!Equals(_reaction, value))
                {
                    _reaction = value;
                    OnPropertyChanged(nameof(Reaction));
                }
            }
        }

        private bool _isArchived;
        [DataMember(Order = 9)]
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

        private bool _userOwns;
        [DataMember(Order = 10)]
        public bool UserOwns
        {
            get
            {
                return _userOwns;
            }

            set
            {
                if (_userOwns != value)
                {
                    _userOwns = value;
                    OnPropertyChanged(nameof(UserOwns));
                }
            }
        }

        private ReactionSummary _reactionSummary;
        [DataMember(Order = 11)]
        public ReactionSummary ReactionSummary
        {
            get
            {
                return _reactionSummary;
            }

            set
            {
                if (!Equals(_reactionSummary,value))
                {
                    _reactionSummary = value;
                    OnPropertyChanged(nameof(ReactionSummary));
                }
            }
        }


        /// <summary>
        /// The parent is typed as FeedbackDTO, not Feedback, and the conversion to DTO reads only
        /// its ID, EditedBy and EditedByName.
        /// </summary>
        private FeedbackDTO _parent;
        [DataMember(Order = 12)]
        public FeedbackDTO Parent
        {
            get
            {
                return _parent;
            }

            set
            {
                if (!Equals(_parent, value))
                {
                    _parent = value;
                    OnPropertyChanged(nameof(Parent));
                }
            }
        }

        private RatingDTO _rating;
        [DataMember(Order = 13)]
        public RatingDTO Rating
        {
            get
            {
                return _rating;
            }

            set
            {
                if (!Equals(_rating, value))
                {
                    _rating = value;
                    OnPropertyChanged(nameof(Rating));
                }
            }
        }

        private bool _ownerIsGroupMember;
        [DataMember(Order = 14)]
        public bool OwnerIsGroupMember
        {
            get
            {
                return _ownerIsGroupMember;
            }

            set
            {
                if (_ownerIsGroupMember != value)
                {
                    _ownerIsGroupMember = value;
                    OnPropertyChanged(nameof(OwnerIsGroupMember));
                }
            }
        }

        /// <summary>
        /// The attribute sits on the field, not the property, so the serializer reads and writes
        /// _users directly, and deserialization sets the list without running the setter or its
        /// notification.
        /// </summary>
        [DataMember(Order = 15)]
        private IList<User> _users;
        public IList<User> Users
        {
            get
            {
                return _users;
            }
            set
            {
                // On an interface type, != compares references, so assigning a new list with the
                // same users raises a notification, while adding to the current list does not.
                if (_users != value)
                {
                    _users = value;
                    OnPropertyChanged(nameof(Users));
                }
            }
        }

        /// <summary>
        /// Copies the scalar fields and flattens Reaction and Parent into ID and name fields.
        /// IsArchived, Rating, OwnerIsGroupMember and Users are not copied, so the DTO keeps its
        /// defaults for them. A null input gives null.
        /// </summary>
        public static implicit operator FeedbackDTO(Feedback feedback)
        {
            if (feedback == null)
                return null;
            var dto = new FeedbackDTO
            {
                ID = feedback.ID,
                SubjectID = feedback.SubjectID,
                Content = feedback.Content,
                Timestamp = feedback.Timestamp,
                EditedBy = feedback.EditedBy,
                EditedByName = feedback.EditedByName,
                EditedTimestamp = feedback.EditedTimestamp,
                UserOwns = feedback.UserOwns,
                ReactionSummary = feedback.ReactionSummary
            };
            // Without a reaction, ReactionID and ReactionType keep their defaults, 0 and null.
            if (feedback.Reaction != null)
            {
                dto.ReactionID = feedback.Reaction.ID;
                dto.ReactionType = feedback.Reaction.ReactionType;
            }

            // A parent is reduced to three fields; its content and subject do not reach the DTO.
            if (feedback.Parent != null)
            {
                dto.ParentID = feedback.Parent.ID;
                dto.ParentEditedBy = feedback.Parent.EditedBy;
                dto.ParentEditedByName = feedback.Parent.EditedByName;
            }

            return dto;
        }

        /// <summary>
        /// This is the inverse mapping. A Reaction is created every time, even when ReactionID is 0
        /// and ReactionType is null, and it takes the feedback's own ID as its SubjectID.
        /// </summary>
        public static implicit operator Feedback(FeedbackDTO dto)
        {
            if (dto == null)
                return null;
            var feedback = new Feedback
            {
                ID = dto.ID,
                SubjectID = dto.SubjectID,
                Content = dto.Content,
                Timestamp = dto.Timestamp,
                EditedBy = dto.EditedBy,
                EditedByName = dto.EditedByName,
                EditedTimestamp = dto.EditedTimestamp,
                UserOwns = dto.UserOwns,
                ReactionSummary = dto.ReactionSummary,
                Reaction = new Reaction { ID = dto.ReactionID, SubjectID = dto.ID, ReactionType = dto.ReactionType },
            };
            // Only a positive ParentID creates a parent stub; 0 or a negative value leaves Parent
            // null. For example, a Feedback whose Parent has ID 0 converts to a DTO with ParentID
            // 0, and converts back to a Feedback with no Parent.
            if (dto.ParentID > 0)
                feedback.Parent = new FeedbackDTO
                {
                    ID = dto.ParentID,
                    EditedBy = dto.ParentEditedBy,
                    EditedByName = dto.ParentEditedByName
                };
            return feedback;
        }
    }

    /// <summary>
    /// Groups the feedback for one subject with the links between entries; nothing here checks that
    /// each item's SubjectID matches or that links refer to listed items.
    /// </summary>
    [DataContract]
    public class FeedbackContext : DataValidatingModel
    {
        private int _subjectID;
        [DataMember(Order = 1)]
        public int SubjectID
        {
            get
            {
                return _subjectID;
            }

            set
            {
                if (_subjectID != value)
                {
                    _subjectID = value;
                    OnPropertyChanged(nameof(SubjectID));
                }
            }
        }


        private IList<Feedback> _items;
        [DataMember(Order = 2)]
        public IList<Feedback> Items
        {
            get
            {
                return _items;
            }

            set
            {
                if (Equals(Items, value))
                    return;

                _items = value;
                OnPropertyChanged(nameof(Items));
            }
        }

        private IList<FeedbackMapping> _links;
        [DataMember(Order = 3)]
        public IList<FeedbackMapping> Links
        {
            get
            {
                return _links;
            }

            set
            {
                if (Equals(Links, value))
                    return;

                _links = value;
                OnPropertyChanged(nameof(Links));
            }
        }
    }

    /// <summary>
    /// Pairs a SourceID with a TargetID under its own ID; nothing here checks that either ID exists
    /// or that the two differ.
    /// </summary>
    [DataContract]
    public class FeedbackMapping : DataValidatingModel
    {
        private int _id;
        [DataMember(Order = 1)]
        public int ID
        {
            get
            {
                return _id;
            }

            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged(nameof(ID));
                }
            }
        }

        private int _sourceID;
        [DataMember(Order = 2)]
        public int SourceID
        {
            get
            {
                return _sourceID;
            }

            set
            {
                if (_sourceID != value)
                {
                    _sourceID = value;
                    OnPropertyChanged(nameof(SourceID));
                }
            }
        }

        private int _targetID;
        [DataMember(Order = 3)]
        public int TargetID
        {
            get
            {
                return _targetID;
            }
            set
            {
                if (_targetID != value)
                {
                    _targetID = value;
                    OnPropertyChanged(nameof(TargetID));
                }
            }
        }
    }
}
