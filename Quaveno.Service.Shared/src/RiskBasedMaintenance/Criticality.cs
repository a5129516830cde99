/*
 * Describes a criticality level: ID, name, description, a float factor, and who created and last
 * updated it, with when. Each property is a DataContract member whose setter compares the incoming
 * value with the stored one and returns early when they match; otherwise it stores the value and
 * passes the property name to OnPropertyChanged. When a validator checks the data annotations,
 * Name must be non-blank and at most 50 characters, and Description at most 50. The update fields
 * are nullable and can stay null, while CreatedTimestamp is a non-nullable DateTime whose default
 * is DateTime.MinValue.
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
    public class Criticality : DataValidatingModel, IDescribedItem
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
        /// Required with AllowEmptyStrings false fails for null, empty and whitespace-only names
        /// such as "  ", and MaxLength(50) fails from the 51st character.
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
                // Float == is false for NaN against NaN, so assigning NaN again still notifies,
                // while 0 and -0 compare equal and the second assignment is ignored.
                if (_factor == value)
                {
                    return;
                }

                _factor = value;
                OnPropertyChanged("Factor");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _createdBy;

        [DataMember]
        public int? CreatedBy
        {
            get => _createdBy;

            set
            {
                // Nullable.Equals treats two nulls as equal and null against 0 as different, so
                // clearing a CreatedBy of 0 to null notifies.
                if (Nullable.Equals(CreatedBy, value))
                {
                    return;
                }

                _createdBy = value;

                OnPropertyChanged("CreatedBy");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _createdByName;

        [DataMember]
        public string CreatedByName
        {
            get => _createdByName;

            set
            {
                if (string.Equals(_createdByName, value, StringComparison.Ordinal))
                {
                    return;
                }

                _createdByName = value;
                OnPropertyChanged("CreatedByName");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _createdTimestamp;

        [DataMember]
        public DateTime CreatedTimestamp
        {
            get => _createdTimestamp;
            set
            {
                // DateTime equality compares ticks only, so a value with the same ticks but a
                // different Kind returns early and the stored Kind stays as it was.
                if (DateTime.Equals(_createdTimestamp, value))
                {
                    return;
                }

                _createdTimestamp = value;
                OnPropertyChanged("CreatedTimestamp");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _updatedBy;

        [DataMember]
        public int? UpdatedBy
        {
            get => _updatedBy;

            set
            {
                if (Nullable.Equals(UpdatedBy, value))
                {
                    return;
                }

                _updatedBy = value;

                OnPropertyChanged("UpdatedBy");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _updatedByName;

        [DataMember]
        public string UpdatedByName
        {
            get => _updatedByName;

            set
            {
                if (string.Equals(_updatedByName, value, StringComparison.Ordinal))
                {
                    return;
                }

                _updatedByName = value;
                OnPropertyChanged("UpdatedByName");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _updatedTimestamp;

        [DataMember]
        public DateTime? UpdatedTimestamp
        {
            get => _updatedTimestamp;
            set
            {
                // Two nulls match, and two set values match when their ticks match, regardless of
                // Kind.
                if (Nullable.Equals(UpdatedTimestamp, value))
                {
                    return;
                }

                _updatedTimestamp = value;
                OnPropertyChanged("UpdatedTimestamp");
            }
        }
    }
}
