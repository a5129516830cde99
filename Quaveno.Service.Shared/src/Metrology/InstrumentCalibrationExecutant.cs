/*
 * Describes one executant of a calibration, tying a user to a role through UserID and RoleID
 * alongside their names and edit audit fields, and declares the Ralronix interfaces IItem,
 * IEntity, IEntity<int> and IName. Every setter compares, stores, then calls OnPropertyChanged, so
 * a value equal to the current one is ignored without a notification.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Metrology
{
    public class InstrumentCalibrationExecutant : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        private int _id;
        private string _name;
        private int _roleID;
        private int _userID;
        private string _userName;
        private string _roleName;
        private int? _editedBy;
        private string _editedByName;
        private DateTime _editedTimestamp;

        /// <summary>
        /// An int that is never set holds 0, and assigning 0 then counts as no change, so no
        /// notification is raised.
        /// </summary>
        [DataMember(Order = 1, IsRequired = true)]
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
        /// MaxLength(50) is only metadata for validators that read it; the setter itself accepts a
        /// string of any length, or null.
        /// </summary>
        [DataMember]
        [MaxLength(50)]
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

        [DataMember(Order = 2, IsRequired = true)]
        public int RoleID
        {
            get => _roleID;
            set
            {
                if (_roleID == value) return;
                _roleID = value;
                OnPropertyChanged(nameof(RoleID));
            }
        }

        /// <summary>
        /// UserID and RoleID are plain ints with no check that they point at an existing user or
        /// role, so any value, 0 or negative, is stored.
        /// </summary>
        [DataMember(Order = 3, IsRequired = true)]
        public int UserID
        {
            get => _userID;
            set
            {
                if (_userID == value) return;
                _userID = value;
                OnPropertyChanged(nameof(UserID));
            }
        }

        [DataMember]
        public string UserName
        {
            get => _userName;
            set
            {
                // The comparison is ordinal, so a change of letter case alone counts as a new
                // value and notifies.
                if (string.Equals(_userName, value, StringComparison.Ordinal)) return;
                _userName = value;
                OnPropertyChanged(nameof(UserName));
            }
        }

        [DataMember]
        public string RoleName
        {
            get => _roleName;
            set
            {
                if (string.Equals(_roleName, value, StringComparison.Ordinal)) return;
                _roleName = value;
                OnPropertyChanged(nameof(RoleName));
            }
        }

        [DataMember]
        public int? EditedBy
        {
            get => _editedBy;
            set
            {
                // The comparison goes through the getter, which reads the same field, so null to
                // null is silent.
                if (Equals(EditedBy, value)) return;
                _editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        [DataMember]
        public string EditedByName
        {
            get => _editedByName;
            set
            {
                if (string.Equals(_editedByName, value, StringComparison.Ordinal)) return;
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
                // DateTime.Equals looks at ticks only, so a value differing just in Kind is
                // treated as unchanged.
                if (Equals(_editedTimestamp, value)) return;
                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
    }
}
