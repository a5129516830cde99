/*
 * Carries one user account's data (identity, contact details, timestamps, country, mill, type,
 * flags, group, startup menu, point of interest and permissions) as a data-contract model that can
 * be validated. Every setter uses the same guard: compare with the stored value, return when
 * equal, otherwise store it and call the inherited OnPropertyChanged, so listeners hear only real
 * changes. DataMember orders 1 to 22 fix the serialized element sequence. The ID and name pairs,
 * and the group ID and group object, are separate fields that no setter keeps in agreement, so a
 * caller that changes one side must set the other too.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class UserManagerDTO : DataValidatingModel, IItem, Quaveno.Service.Shared.Common.IEntity, Quaveno.Service.Shared.Common.IEntity<int>, IName
    {
        #region Private Members
        /// <summary>
        /// Backing fields are hidden from debugger views so each value appears only once, through
        /// its property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Username;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Email;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _PhoneNumber;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _CreatedTimestamp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _EditedTimestamp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _CountryId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _countryName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _MillId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _MillName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private UserType _Type;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Enabled;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _allowUIAccess;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _userGroupID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private UserGroup _userGroup;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _useUserTypeDefinition;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _startupMenuID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _pointOfInterestID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _forceChangePassword;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private UserPermission _userPermissions;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _companyID;
        #endregion
        /// <summary>
        /// IsRequired only makes deserialization throw when the ID element is absent from the data;
        /// it adds no validation rule, and an ID of 0 is accepted.
        /// </summary>
        [DataMember(Order = 1, IsRequired = true)]
        public int ID
        {
            get { return _Id; }
            set
            {
                if (_Id == value)
                    return;

                _Id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// Username and Name are IsRequired for serialization but carry no Required attribute, so
        /// an element holding null or an empty string still deserializes and validates without
        /// error.
        /// </summary>
        [DataMember(Order = 2, IsRequired = true)]
        [Display(Name = nameof(Strings.Username), ResourceType = typeof(Strings))]
        public string Username
        {
            get { return _Username; }
            set
            {
                // Ordinal comparison is case-sensitive: changing "user" to "User" counts as a
                // change and notifies.
                if (string.Equals(_Username, value, StringComparison.Ordinal))
                    return;

                _Username = value;
                OnPropertyChanged(nameof(Username));
            }
        }

        [DataMember(Order = 3, IsRequired = true)]
        [Display(Name = nameof(Strings.Name), ResourceType = typeof(Strings))]
        public string Name
        {
            get { return _Name; }
            set
            {
                if (string.Equals(_Name, value, StringComparison.Ordinal))
                    return;

                _Name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        /// <summary>
        /// The EmailAddress check lets null pass, so an unset email is valid; a non-null value must
        /// pass the attribute's format check.
        /// </summary>
        [DataMember(Order = 4)]
        [Display(Name = nameof(Strings.Email), ResourceType = typeof(Strings))]
        [EmailAddress]
        public string Email
        {
            get { return _Email; }
            set
            {
                if (string.Equals(_Email, value, StringComparison.Ordinal))
                    return;

                _Email = value;
                OnPropertyChanged(nameof(Email));
            }
        }

        /// <summary>
        /// DataType only tags the value as a phone number; the Phone attribute does the check, and
        /// null passes it.
        /// </summary>
        [DataMember(Order = 5)]
        [DataType(DataType.PhoneNumber)]
        [Display(Name = nameof(Strings.PhoneNumber), ResourceType = typeof(Strings))]
        [Phone]
        public string PhoneNumber
        {
            get { return _PhoneNumber; }
            set
            {
                if (string.Equals(_PhoneNumber, value, StringComparison.Ordinal))
                    return;

                _PhoneNumber = value;
                OnPropertyChanged(nameof(PhoneNumber));
            }
        }

        /// <summary>
        /// Neither timestamp is IsRequired, so a missing element leaves the field at
        /// default(DateTime), which is DateTime.MinValue, since the serializer runs no constructor.
        /// </summary>
        [DataMember(Order = 6)]
        public DateTime CreatedTimestamp
        {
            get { return _CreatedTimestamp; }
            set
            {
                // DateTime.Equals compares ticks only, so a value with the same ticks but a
                // different Kind counts as unchanged, and the stored Kind is kept.
                if (DateTime.Equals(_CreatedTimestamp, value))
                    return;

                _CreatedTimestamp = value;
                OnPropertyChanged(nameof(CreatedTimestamp));
            }
        }

        [DataMember(Order = 7)]
        public DateTime EditedTimestamp
        {
            get { return _EditedTimestamp; }
            set
            {
                if (DateTime.Equals(_EditedTimestamp, value))
                    return;

                _EditedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        [DataMember(Order = 8)]
        public int? CountryId
        {
            get { return _CountryId; }
            set
            {
                // Nullable comparison: null to null is no change, while null to 0 is a change and
                // notifies.
                if (CountryId == value)
                    return;

                _CountryId = value;
                OnPropertyChanged(nameof(CountryId));
            }
        }

        /// <summary>
        /// CountryName is not derived from CountryId; each is set on its own and can disagree.
        /// </summary>
        [DataMember(Order = 9)]
        public string CountryName
        {
            get { return _countryName; }
            set
            {
                if (string.Equals(_countryName, value, StringComparison.Ordinal))
                    return;

                _countryName = value;
                OnPropertyChanged(nameof(CountryName));
            }
        }

        [DataMember(Order = 10)]
        public int? MillId
        {
            get { return _MillId; }
            set
            {
                if (MillId == value)
                    return;

                _MillId = value;
                OnPropertyChanged(nameof(MillId));
            }
        }

        /// <summary>
        /// MillName is likewise independent of MillId; nothing here looks one up from the other.
        /// </summary>
        [DataMember(Order = 11)]
        public string MillName
        {
            get { return _MillName; }
            set
            {
                if (string.Equals(_MillName, value, StringComparison.Ordinal))
                    return;

                _MillName = value;
                OnPropertyChanged(nameof(MillName));
            }
        }

        [DataMember(Order = 12)]
        public UserType Type
        {
            get { return _Type; }
            set
            {
                if (_Type == value)
                    return;

                _Type = value;
                OnPropertyChanged(nameof(Type));
            }
        }

        [DataMember(Order = 13)]
        public bool Enabled
        {
            get { return _Enabled; }
            set
            {
                if (_Enabled == value)
                    return;

                _Enabled = value;
                OnPropertyChanged(nameof(Enabled));
            }
        }

        [DataMember(Order = 14)]
        public bool AllowUIAccess
        {
            get { return _allowUIAccess; }
            set
            {
                if (_allowUIAccess == value)
                    return;

                _allowUIAccess = value;
                OnPropertyChanged(nameof(AllowUIAccess));
            }
        }

        /// <summary>
        /// UserGroupID and UserGroup are stored apart: assigning a group does not copy its ID here,
        /// and changing the ID neither reloads nor clears the group object.
        /// </summary>
        [DataMember(Order = 15)]
        public int UserGroupID
        {
            get { return _userGroupID; }
            set
            {
                if (_userGroupID == value)
                    return;
                _userGroupID = value;
                OnPropertyChanged(nameof(UserGroupID));
            }
        }

        /// <summary>
        /// Static object.Equals treats two nulls as equal and otherwise defers to UserGroup's
        /// Equals, which is reference equality unless that type or its base overrides it. Changes
        /// inside the assigned group raise the group's own notifications, but nothing here
        /// subscribes to them, so this object's UserGroup notification fires only when a group that
        /// is not equal is assigned.
        /// </summary>
        [DataMember(Order = 16)]
        public UserGroup UserGroup
        {
            get { return _userGroup; }
            set
            {
                if (Equals(_userGroup, value))
                    return;
                _userGroup = value;
                OnPropertyChanged(nameof(UserGroup));
            }
        }

        [DataMember(Order = 17)]
        public bool UseUserTypeDefinition
        {
            get { return _useUserTypeDefinition; }
            set
            {
                if (_useUserTypeDefinition == value)
                    return;
                _useUserTypeDefinition = value;
                OnPropertyChanged(nameof(UseUserTypeDefinition));
            }
        }

        /// <summary>
        /// This StartupMenuID is separate from UserGroup.StartupMenuID, and nothing in this class
        /// chooses between the two values.
        /// </summary>
        [DataMember(Order = 18)]
        public int? StartupMenuID
        {
            get { return _startupMenuID; }
            set
            {
                if (StartupMenuID == value)
                    return;

                _startupMenuID = value;
                OnPropertyChanged(nameof(StartupMenuID));
            }
        }

        [DataMember(Order = 19)]
        public int? PointOfInterestID
        {
            get { return _pointOfInterestID; }
            set
            {
                if (PointOfInterestID == value)
                    return;
                _pointOfInterestID = value;
                OnPropertyChanged(nameof(PointOfInterestID));
            }
        }

        [DataMember(Order = 20)]
        public bool ForceChangePassword
        {
            get { return _forceChangePassword; }
            set
            {
                if (_forceChangePassword == value)
                    return;
                _forceChangePassword = value;
                OnPropertyChanged(nameof(ForceChangePassword));
            }
        }

        /// <summary>
        /// Permission is held apart from UserGroup.Permissions. Unlike UserGroup, no constructor
        /// creates a default object here, so it stays null until it is set or deserialized.
        /// </summary>
        [DataMember(Order = 21)]
        public UserPermission Permission
        {
            get { return _userPermissions; }
            set
            {
                if (Equals(_userPermissions, value))
                    return;
                _userPermissions = value;
                OnPropertyChanged(nameof(Permission));
            }
        }

        [DataMember(Order = 22)]
        public int? CompanyID
        {
            get { return _companyID; }
            set
            {
                if (CompanyID == value)
                    return;
                _companyID = value;
                OnPropertyChanged(nameof(CompanyID));
            }
        }
    }
}
