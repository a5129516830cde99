/*
 * Carries the editable fields of a notification type: ID, name, description and the UseToRisk and
 * ShowToCheckList flags, without the audit values that NotificationType holds. Each setter returns
 * early when the value is equal to the stored one. Otherwise it stores the field and then raises
 * OnPropertyChanged with the property name, and only members marked DataMember are serialized.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    [DataContract]
    public class NotificationTypeEdit : DataValidatingModel, IDescribedItem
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
        /// The constraints match NotificationType: MaxLength(50) applies when validated, and the
        /// label comes from the "Name" resource in Strings.
        /// </summary>
        [DataMember]
        [NonDefaultRequired]
        [MaxLength(50)]
        [Display(AutoGenerateField = true, Name = "Name", ResourceType = typeof(Strings))]
        public string Name
        {
            get => _Name;

            set
            {
                // The comparison is ordinal and case-sensitive, so "abc" replacing "ABC" raises
                // the event.
                if (string.Equals(_Name, value, StringComparison.Ordinal))
                    return;
                _Name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        [DataMember]
        [MaxLength(50)]
        [Display(AutoGenerateField = true, Name = "Name", ResourceType = typeof(Strings))]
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
                // This is plain bool equality, so setting false on a new instance, whose field
                // already defaults to false, raises nothing.
                if (_UseToRisk.Equals(value))
                    return;

                _UseToRisk = value;

                OnPropertyChanged(nameof(UseToRisk));
            }
        }

        [DataMember]
        public bool ShowToCheckList
        {
            get => _ShowToCheckList;

            set
            {
                if (_ShowToCheckList.Equals(value))
                    return;

                _ShowToCheckList = value;

                OnPropertyChanged(nameof(ShowToCheckList));
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// These backing fields are hidden from debugger windows, so the debugger shows the
        /// properties instead.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Description;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _UseToRisk;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _ShowToCheckList;

        #endregion
    }
}
