/*
 * Carries the editable fields of a criticality (ID, name, description and factor) as DataContract
 * members. Each setter stores a value and announces it through OnPropertyChanged only when it
 * differs from the stored one. When validated, Name must be non-blank and both text fields must
 * stay within 50 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    [DataContract]
    public class CriticalityEdit : DataValidatingModel, IDescribedItem
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;

        [DataMember]
        public int ID
        {
            get => _id;
            set
            {
                if (_id == value)
                {
                    return;
                }

                _id = value;
                OnPropertyChanged("ID");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;

        /// <summary>
        /// Validation rejects null, "" and whitespace-only names, as well as names over 50
        /// characters.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        [DataMember]
        public string Name
        {
            get => _name;
            set
            {
                if (string.Equals(_name, value, StringComparison.Ordinal))
                {
                    return;
                }

                _name = value;
                OnPropertyChanged("Name");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _description;

        /// <summary>
        /// There is no Required rule here, so a null description passes, and only a length over 50
        /// fails.
        /// </summary>
        [MaxLength(50)]
        [DataMember]
        public string Description
        {
            get => _description;

            set
            {
                if (string.Equals(_description, value, StringComparison.Ordinal))
                {
                    return;
                }

                _description = value;
                OnPropertyChanged("Description");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _factor;

        [DataMember]
        public float Factor
        {
            get => _factor;
            set
            {
                // With float ==, a NaN factor never equals itself, so each NaN assignment is
                // stored and notified again.
                if (_factor == value)
                {
                    return;
                }

                _factor = value;
                OnPropertyChanged("Factor");
            }
        }
    }
}
