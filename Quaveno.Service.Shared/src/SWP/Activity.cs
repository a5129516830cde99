/*
 * Describes one activity inside a group of activities as a serializable, change-notifying model.
 * It holds its key and group key, a name and details, a position, links to a user type, an option
 * type and an option type detail, a flag for work permits, and edit metadata. Several keys come
 * with a separate name property; the two are set independently, and nothing here keeps them in
 * step. Every setter returns early when the value is unchanged and otherwise stores it and calls
 * OnPropertyChanged, and DataMember Order fixes the serialized element order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using GalraTec;

namespace Quaveno.Service.Shared.SWP
{
    [DataContract]
    public class Activity : DataValidatingModel
    {
        #region [ Properties ]
        [DataMember(Order = 1)]
        public int ID
        {
            get => _id;
            set
            {
                if (_id == value) return;
                _id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// IsRequired only demands that the element be present when a data contract serializer
        /// reads it. It does not check the value, so a group key of 0 is accepted.
        /// </summary>
        [DataMember(Order = 2, IsRequired = true)]
        public int GroupOfActivitiesID
        {
            get => _groupOfActivitiesID;
            set
            {
                if (_groupOfActivitiesID == value) return;
                _groupOfActivitiesID = value;
                OnPropertyChanged(nameof(GroupOfActivitiesID));
            }
        }

        [DataMember(Order = 3)]
        [Display(Name = nameof(Strings.Activity), ResourceType = typeof(Strings))]
        public string GroupOfActivitiesName
        {
            get => _groupOfActivitiesName;
            set
            {
                if (string.Equals(_groupOfActivitiesName, value, StringComparison.Ordinal)) return;
                _groupOfActivitiesName = value;
                OnPropertyChanged(nameof(GroupOfActivitiesName));
            }
        }

        /// <summary>
        /// MaxLength(250) is enforced only by data annotation validation. The setter stores a
        /// string of any length, and Name is null until it is first set.
        /// </summary>
        [DataMember(Order = 4, IsRequired = true)]
        [MaxLength(250)]
        [Display(Name = nameof(Strings.Activity), ResourceType = typeof(Strings))]
        public string Name
        {
            get => _name;
            set
            {
                if (string.Equals(_name, value, StringComparison.Ordinal)) return;
                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        /// <summary>
        /// Optional free text where null is allowed, with a 500-character limit that annotation
        /// validation applies rather than the setter.
        /// </summary>
        [DataMember(Order = 5)]
        [MaxLength(500)]
        [Display(Name = nameof(Strings.Details), ResourceType = typeof(Strings))]
        public string? Details
        {
            get => _details;
            set
            {
                if (string.Equals(_details, value, StringComparison.Ordinal)) return;
                _details = value;
                OnPropertyChanged(nameof(Details));
            }
        }

        /// <summary>
        /// Order is a byte, so positions range from 0 to 255. Converting a larger int needs an
        /// explicit cast, which wraps in an unchecked context, so 300 becomes 44.
        /// </summary>
        [DataMember(Order = 6, IsRequired = true)]
        [Display(Name = nameof(Strings.Order), ResourceType = typeof(Strings))]
        public byte Order
        {
            get => _order;
            set
            {
                if (_order == value) return;
                _order = value;
                OnPropertyChanged(nameof(Order));
            }
        }

        /// <summary>
        /// The key is nullable, so null is a valid stored value. IsRequired concerns only whether
        /// the element is present during deserialization.
        /// </summary>
        [DataMember(Order = 7, IsRequired = true)]
        public int? WorkPermitUsersTypeID
        {
            get => _workPermitUsersTypeID;
            set
            {
                // Nullable.Equals treats two nulls as equal and null against any number as
                // different, so null to 0 notifies while null to null returns early. It reads
                // through the getter, which returns the same field.
                if (Nullable.Equals(WorkPermitUsersTypeID, value)) return;
                _workPermitUsersTypeID = value;
                OnPropertyChanged(nameof(WorkPermitUsersTypeID));
            }
        }

        [DataMember(Order = 8)]
        [Display(Name = nameof(Strings.UserType), ResourceType = typeof(Strings))]
        public string? WorkPermitUsersTypeName
        {
            get => _workPermitUsersTypeName;
            set
            {
                if (string.Equals(_workPermitUsersTypeName, value, StringComparison.Ordinal)) return;
                _workPermitUsersTypeName = value;
                OnPropertyChanged(nameof(WorkPermitUsersTypeName));
            }
        }

        /// <summary>
        /// Backed by _typeID. Unlike ActivitiesOptionTypeDetailsID, this key is a plain int, so it
        /// always holds a number and is 0 until assigned.
        /// </summary>
        [DataMember(Order = 9, IsRequired = true)]
        public int ActivitiesOptionTypeID
        {
            get => _typeID;
            set
            {
                if (_typeID == value) return;
                _typeID = value;
                OnPropertyChanged(nameof(ActivitiesOptionTypeID));
            }
        }

        [DataMember(Order = 10)]
        [Display(Name = nameof(Strings.ActivitiesOptionType), ResourceType = typeof(Strings))]
        public string? ActivitiesOptionTypeName
        {
            get => _activitiesOptionTypeName;
            set
            {
                if (string.Equals(_activitiesOptionTypeName, value, StringComparison.Ordinal)) return;
                _activitiesOptionTypeName = value;
                OnPropertyChanged(nameof(ActivitiesOptionTypeName));
            }
        }

        [DataMember(Order = 11, IsRequired = true)]
        public int? ActivitiesOptionTypeDetailsID
        {
            get => _typeDetailID;
            set
            {
                // Uses the same null-aware comparison as WorkPermitUsersTypeID, read through the
                // getter.
                if (Nullable.Equals(ActivitiesOptionTypeDetailsID, value)) return;
                _typeDetailID = value;
                OnPropertyChanged(nameof(ActivitiesOptionTypeDetailsID));
            }
        }

        [DataMember(Order = 12)]
        public string? ActivitiesOptionTypeDetailName
        {
            get => _typeDetailName;
            set
            {
                if (string.Equals(_typeDetailName, value, StringComparison.Ordinal)) return;
                _typeDetailName = value;
                OnPropertyChanged(nameof(ActivitiesOptionTypeDetailName));
            }
        }

        /// <summary>
        /// Shares Order 11 with ActivitiesOptionTypeDetailsID. Data contract serialization orders
        /// members with equal Order values alphabetically, so this element follows that key and
        /// precedes ActivitiesOptionTypeDetailName at Order 12.
        /// </summary>
        [DataMember(Order = 11, IsRequired = true)]
        [Display(Name = nameof(Strings.ShowToWorkPermit), ResourceType = typeof(Strings))]
        public bool ShowToWorkPermit
        {
            get => _ShowToWorkPermit;
            set
            {
                if (_ShowToWorkPermit == value) return;
                _ShowToWorkPermit = value;
                OnPropertyChanged(nameof(ShowToWorkPermit));
            }
        }

        [DataMember(Order = 13)]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public int EditedBy
        {
            get => _editedBy;
            set
            {
                if (_editedBy == value) return;
                _editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        [DataMember(Order = 14)]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public string? EditedByName
        {
            get => _editedByName;
            set
            {
                if (string.Equals(_editedByName, value, StringComparison.Ordinal)) return;
                _editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        [DataMember(Order = 15)]
        [Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp
        {
            get => _editedTimestamp;
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A value with the same
                // ticks but another Kind therefore returns early, and the stored Kind stays
                // unchanged.
                if (DateTime.Equals(_editedTimestamp, value)) return;
                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
        #endregion

        #region [ Fields ]
        int _id;
        int _groupOfActivitiesID;
        string? _groupOfActivitiesName;
        string? _name;
        string? _details;
        byte _order;
        int? _workPermitUsersTypeID;
        string? _workPermitUsersTypeName;
        int _typeID;
        string? _activitiesOptionTypeName;
        int? _typeDetailID;
        string? _typeDetailName;
        bool _ShowToWorkPermit;
        DateTime _editedTimestamp;
        int _editedBy;
        string? _editedByName;
        #endregion
    }
}
