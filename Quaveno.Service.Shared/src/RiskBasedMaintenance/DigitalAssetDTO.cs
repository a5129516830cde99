/*
 * Carries one digital asset as a DataContract. It holds a Guid identity, name, description, asset
 * type, optional risk score, an optional installation location given by ID and by text, a link, a
 * summary, an archive flag and last-update details. Every setter compares the incoming value with
 * the stored one and returns early on a match; otherwise it stores the value and passes the
 * property name to OnPropertyChanged. Validation attributes require Name to be non-blank and at
 * most 100 characters and limit Summary to 1000 characters, while the other strings carry no
 * validation attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    [DataContract]
    public class DigitalAssetDTO : DataValidatingModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Guid _id;

        [DataMember]
        public Guid ID
        {
            get => _id;
            set
            {
                // Guid equality compares all 128 bits, and Guid.Empty is the field's starting
                // value, so assigning Guid.Empty to a new instance raises nothing.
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
        /// A name like "   " fails Required because empty strings are not allowed, and one of 101
        /// characters fails MaxLength(100).
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        [MaxLength(100)]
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
        private DigitalAssetType _assetType;

        [DataMember]
        public DigitalAssetType AssetType
        {
            get => _assetType;

            set
            {
                // Enum values compare by their underlying number, so two names sharing a number
                // count as equal.
                if (_assetType == value)
                {
                    return;
                }

                _assetType = value;

                OnPropertyChanged("AssetType");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _risk;

        [DataMember]
        public double? Risk
        {
            get => _risk;

            set
            {
                // Nullable.Equals uses double.Equals, which treats NaN as equal to NaN, so unlike
                // the float fields a repeated NaN risk returns early, while null against 0.0 still
                // notifies.
                if (Nullable.Equals(_risk, value))
                {
                    return;
                }

                _risk = value;

                OnPropertyChanged("Risk");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _installationLocalID;

        [DataMember]
        public int? InstallationLocalID
        {
            get => _installationLocalID;

            set
            {
                // Null and a set ID differ, so moving from no location to ID 0 is a change and
                // notifies.
                if (Nullable.Equals(_installationLocalID, value))
                {
                    return;
                }

                _installationLocalID = value;

                OnPropertyChanged("InstallationLocalID");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _installationLocal;

        [DataMember]
        public string InstallationLocal
        {
            get => _installationLocal;

            set
            {
                if (string.Equals(_installationLocal, value, StringComparison.Ordinal))
                {
                    return;
                }

                _installationLocal = value;

                OnPropertyChanged("InstallationLocal");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _link;

        [DataMember]
        public string Link
        {
            get => _link;

            set
            {
                if (string.Equals(_link, value, StringComparison.Ordinal))
                {
                    return;
                }

                _link = value;

                OnPropertyChanged("Link");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _summary;

        /// <summary>
        /// A validator accepts null or empty summaries and rejects those of 1001 characters or
        /// more.
        /// </summary>
        [MaxLength(1000)]
        [DataMember]
        public string Summary
        {
            get => _summary;

            set
            {
                if (string.Equals(_summary, value, StringComparison.Ordinal))
                {
                    return;
                }

                _summary = value;

                OnPropertyChanged("Summary");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isArchived = false;

        [DataMember]
        public bool IsArchived
        {
            get => _isArchived;

            set
            {
                // The flag starts false, so setting false on a fresh instance returns early
                // without notice.
                if (_isArchived == value)
                {
                    return;
                }

                _isArchived = value;

                OnPropertyChanged("IsArchived");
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
                // The comparison reads the stored value through the UpdatedBy property, which
                // returns the same field, so the result matches a direct field comparison.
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
                // Two timestamps match when both are null, or when their ticks match even if their
                // Kind differs.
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
