/*
 * Describes a group as exchanged with the server, together with the current user's membership,
 * ownership and posting permissions. Setters raise OnPropertyChanged only on a real change. The
 * derived read-only properties SpecialName and CanLeave are notified from the setters of the
 * values they depend on, so bound views refresh them although they are never stored. Validation
 * attributes on Name and Description state rules that the setters themselves do not enforce.
 * CanViewGroupExist is excluded from serialization and stays local.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Logbook
{
    [DataContract]
    public class GroupDTO : DataValidatingModel, IDescribedItem, IEntity
    {
        #region Data Model

        int _id;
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


        string _name;
        [DataMember(Order = 2)]
        [Display(Name = nameof(Strings.Group), ResourceType = typeof(Strings))]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                if (!string.Equals(_name, value, StringComparison.Ordinal))
                {
                    _name = value;
                    // SpecialName is computed from Name, so it is notified here together with
                    // Name; without this, anything bound to SpecialName would keep showing the old
                    // name.
                    OnPropertyChanged(nameof(SpecialName));
                    OnPropertyChanged(nameof(Name));
                }
            }
        }


        string _description;
        [DataMember(Order = 3)]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(2000)]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                if (!string.Equals(_description, value, StringComparison.Ordinal))
                {
                    _description = value;
                    OnPropertyChanged(nameof(Description));
                }
            }
        }

        double? _rating;
        [DataMember(Order = 4)]
        public double? Rating
        {
            get
            {
                return _rating;
            }
            set
            {
                if (Nullable.Equals(_rating, value))
                    return;
                _rating = value;
                OnPropertyChanged(nameof(Rating));
            }
        }

        double? _ratingAvg;
        [DataMember(Order = 5)]
        public double? RatingAverage
        {
            get { return _ratingAvg; }
            set
            {
                if (Nullable.Equals(_ratingAvg, value))
                    return;
                _ratingAvg = value;
                OnPropertyChanged(nameof(RatingAverage));
            }
        }

        NoteGroupPrivacy _privacy;
        [DataMember(Order = 6)]
        public NoteGroupPrivacy Privacy
        {
            get { return _privacy; }
            set
            {
                if (_privacy == value)
                    return;
                _privacy = value;
                // CanLeave depends on Privacy, so it is notified here, before Privacy itself.
                OnPropertyChanged(nameof(CanLeave));

                OnPropertyChanged(nameof(Privacy));
            }
        }

        /// <summary>
        /// True only for a member of a Public or Announcement group. For example, IsMember true
        /// with Privacy Public gives true, while the same member with any other privacy value gives
        /// false. Having no DataMember attribute, it is not serialized.
        /// </summary>
        public bool CanLeave
        {
            get
            {
                return IsMember && (Privacy == NoteGroupPrivacy.Public || Privacy == NoteGroupPrivacy.Announcement);
            }
        }

        bool _isMember;
        [DataMember(Order = 7)]
        public bool IsMember
        {
            get { return _isMember; }
            set
            {
                if (_isMember == value)
                    return;

                _isMember = value;
                // CanLeave also depends on membership, so each change to IsMember raises both
                // notifications.
                OnPropertyChanged(nameof(CanLeave));

                OnPropertyChanged(nameof(IsMember));
            }
        }

        bool _isOwner;
        [DataMember(Order = 8)]
        public bool IsOwner
        {
            get { return _isOwner; }
            set
            {
                if (_isOwner == value)
                    return;

                _isOwner = value;
                OnPropertyChanged(nameof(IsOwner));
            }
        }

        [IgnoreDataMember]
        public string SpecialName
        {
            get
            {
                // Interpolation turns a null Name into an empty string, so an unnamed group gives
                // "@", and Name "Team" gives "@Team".
                return $"@{Name}";
            }
        }

        bool _canCurrentUserPostToGroup;
        [DataMember(Order = 9)]
        public bool CanCurrentUserPostToGroup
        {
            get
            {
                return _canCurrentUserPostToGroup;
            }
            set
            {
                if (_canCurrentUserPostToGroup == value)
                    return;
                _canCurrentUserPostToGroup = value;
                OnPropertyChanged(nameof(CanCurrentUserPostToGroup));
            }
        }

        bool _canCurrentUserViewSomePost;
        [DataMember(Order = 10)]
        public bool CanCurrentUserViewSomePost
        {
            get
            {
                return _canCurrentUserViewSomePost;
            }
            set
            {
                if (_canCurrentUserViewSomePost == value)
                    return;
                _canCurrentUserViewSomePost = value;
                OnPropertyChanged(nameof(CanCurrentUserViewSomePost));
            }
        }

        byte[] _thumbnailBytes;
        [DataMember(Order = 11)]
        public byte[] Location
        {
            get
            {
                return _thumbnailBytes;
            }
            set
            {
                // Equals on arrays compares references, so assigning a new array with identical
                // bytes still raises a notification, and changing bytes inside the current array
                // does not.
                if (Equals(Location, value))
                    return;
                _thumbnailBytes = value;
                OnPropertyChanged(nameof(Location));
            }
        }

        int? _rateId;
        [DataMember(Order = 12)]
        public int? RatingID
        {
            get
            {
                return _rateId;
            }
            set
            {
                // Nullable.Equals treats two nulls as equal and otherwise compares the values, so
                // null replacing null raises nothing.
                if (Nullable.Equals(_rateId, value))
                    return;
                _rateId = value;
                OnPropertyChanged(nameof(RatingID));
            }
        }

        #endregion

        #region Additional properties not to exchange with server

        bool _canViewUserGroupsExist;
        /// <summary>
        /// IgnoreDataMember keeps this out of serialization, so it is set locally and is false on a
        /// freshly deserialized instance.
        /// </summary>
        [IgnoreDataMember]
        public bool CanViewGroupExist
        {
            get
            {
                return _canViewUserGroupsExist;
            }

            set
            {
                if (_canViewUserGroupsExist == value)
                    return;
                _canViewUserGroupsExist = value;
                OnPropertyChanged(nameof(CanViewGroupExist));
            }
        }

        #endregion
    }
}
