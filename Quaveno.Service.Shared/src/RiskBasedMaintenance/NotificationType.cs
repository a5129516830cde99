/*
 * Holds one notification type record as a serializable model that raises change notifications;
 * only the members marked DataMember travel through DataContract serialization. Each property
 * setter compares the incoming value with its private backing field and returns early when they
 * are equal. Otherwise it stores the value and then calls OnPropertyChanged with the property's
 * name, so listeners see an event only on a real change and reassigning the same value is silent.
 * Alongside name, description and the UseToRisk and ShowToCheckList flags, the record carries
 * creation and update audit values.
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
    public class NotificationType : DataValidatingModel, IItem
    {
        #region Public Properties

        /// <summary>
        /// ID is a plain int, so a new instance holds 0 until it is assigned, and it carries no
        /// validation attributes.
        /// </summary>
        [DataMember]
        public int ID
        {
            get => _ID;

            set
            {
                if (_ID.Equals(value))
                    return;
                _ID = value;
                // The event fires only after the field is updated, so a handler that reads ID
                // already sees the new value.
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// When the attributes are validated through DataAnnotations, MaxLength(50) rejects longer
        /// names, and the Display attribute reads the label from the "Name" entry of the Strings
        /// resource type.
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
                // Here null equals only null, so switching between null and an empty string still
                // counts as a change and raises the event; the ordinal comparison also treats a
                // change of case alone as a change.
                if (string.Equals(_Name, value, StringComparison.Ordinal))
                    return;
                _Name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        [DataMember] [MaxLength(50)]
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
                if (_UseToRisk.Equals(value))
                    return;
                _UseToRisk = value;
                OnPropertyChanged(nameof(UseToRisk));
            }
        }

        /// <summary>
        /// This property is non-nullable, so it reads DateTime.MinValue until assigned, unlike
        /// UpdatedTimestamp, which can stay null.
        /// </summary>
        [DataMember]
        public DateTime CreatedTimestamp
        {
            get => _CreatedTimestamp;

            set
            {
                // DateTime.Equals compares ticks and ignores Kind, so assigning the same instant
                // with a different Kind keeps the stored Kind and raises nothing.
                if (_CreatedTimestamp.Equals(value)) return;
                _CreatedTimestamp = value;
                OnPropertyChanged(nameof(CreatedTimestamp));
            }
        }

        [DataMember]
        public DateTime? UpdatedTimestamp
        {
            get => _UpdatedTimestamp;

            set
            {
                // Nullable Equals treats two nulls as equal and null against any value as unequal,
                // so clearing a timestamp that was set raises the event.
                if (_UpdatedTimestamp.Equals(value))
                    return;

                _UpdatedTimestamp = value;

                OnPropertyChanged(nameof(UpdatedTimestamp));
            }
        }

        [DataMember]
        public int? CreatedBy
        {
            get => _CreatedBy;

            set
            {
                if (_CreatedBy.Equals(value))
                    return;

                _CreatedBy = value;

                OnPropertyChanged(nameof(CreatedBy));
            }
        }

        [DataMember]
        public string CreatedByName
        {
            get => _CreatedByName;
            set
            {
                if (string.Equals(_CreatedByName, value, StringComparison.Ordinal))
                    return;
                _CreatedByName = value;
                OnPropertyChanged(nameof(CreatedByName));
            }
        }

        [DataMember]
        public int? UpdatedBy
        {
            // This property reads and writes _UpdateBy, while the event still carries the name
            // UpdatedBy.
            get => _UpdateBy;

            set
            {
                if (_UpdateBy.Equals(value))
                    return;

                _UpdateBy = value;

                OnPropertyChanged(nameof(UpdatedBy));
            }
        }

        [DataMember]
        public string UpdatedByName
        {
            get => _UpdateByName;
            set
            {
                if (string.Equals(_UpdateByName, value, StringComparison.Ordinal))
                    return;
                _UpdateByName = value;
                OnPropertyChanged(nameof(UpdatedByName));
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
        /// DebuggerBrowsable Never hides each backing field in debugger windows, so the property is
        /// the one place its value shows.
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
        private DateTime _CreatedTimestamp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _UpdatedTimestamp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _UpdateBy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _UpdateByName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _CreatedByName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _CreatedBy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _ShowToCheckList;

        #endregion
    }
}
