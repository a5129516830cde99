/*
 * Carries the editable fields of a notification user status (ID, name, description and UseToRisk),
 * without the audit values that NotificationUserStatus holds. Each setter returns when the value
 * is unchanged; otherwise it stores the value and raises OnPropertyChanged with the property name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    [DataContract]
    public class NotificationUserStatusEdit : DataValidatingModel, IDescribedItem
    {
        #region Public Properties

        [DataMember]
        public int ID
        {
            get => _ID;

            set
            {
                if (_ID.Equals(value))
                    return;
                _ID = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// When validated, Name must not be null, empty or whitespace-only, and it can have at most
        /// 50 characters.
        /// </summary>
        [DataMember] [Required(AllowEmptyStrings = false)] [MaxLength(50)]
        public string Name
        {
            get => _Name;

            set
            {
                // The comparison is ordinal, so a change of case alone raises the event.
                if (string.Equals(_Name, value, StringComparison.Ordinal))
                    return;
                _Name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        [DataMember] [MaxLength(50)]
        public string Description
        {
            get => _Description;

            set
            {
                if (string.Equals(_Description, value, StringComparison.Ordinal))
                    return;
                _Description = value;
                OnPropertyChanged(nameof(Description));
            }
        }

        [DataMember]
        public bool UseToRisk
        {
            get => _UseToRisk;

            set
            {
                // This is plain bool equality; setting false on a new instance raises nothing
                // because the field defaults to false.
                if (_UseToRisk.Equals(value))
                    return;
                _UseToRisk = value;
                OnPropertyChanged(nameof(UseToRisk));
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// These backing fields are hidden from debugger windows.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Description;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _UseToRisk;

        #endregion
    }
}
