/*
 * Carries one editable installation-local record as a data contract. It holds scalar fields,
 * nullable lookup ids and a geographic location. For links, variables, motors and sensors it holds
 * a pair: one collection of items to save and one of integer ids to delete. Every setter returns
 * early when the new value equals the stored one, and otherwise stores it and calls
 * OnPropertyChanged with its own property name, so listeners hear only actual changes. Only Name
 * and Description carry validation attributes, and no setter rejects a value.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using System.ComponentModel.DataAnnotations;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    /// <summary>
    /// Each DataMember below has no explicit Name, so the serialized member name is the property
    /// name, and renaming a property changes the contract. The collection fields are not
    /// initialized, so each list is null until assigned, and code reading them has to handle null
    /// as well as empty.
    /// </summary>
    [DataContract]
    public class InstallationLocalConfigurationEdit : DataValidatingModel, IDescribedItem, IEntity<int>, IName
    {
        private int _id;
        private string _name;
        private string _description;
        /// <summary>
        /// The lookup references are nullable ints, where null and 0 are different values: changing
        /// a reference from 0 to null counts as a change and raises a notification.
        /// </summary>
        private int? _installationLocalStatusId;
        private int? _objectTypeId;
        private int? _locationId;
        private int? _operationalAreaId;
        private int? _criticalityId;
        private int? _catalogId;
        private int? _categoryId;
        private int? _hierarchicalStructureId;
        private int? _superiorInstallationLocalId;
        private string _additionalInformation;
        private Location _location;
        private ICollection<UriLinkDTO> _linksToSave;
        private ICollection<int> _linksToDelete;
        private IList<InstallationLocalVariableConfiguration> _variablesToSave;
        private IList<int> _variablesToDelete;
        private IList<InstallationLocalMotor> _motorsToSave;
        private IList<int> _motorsToDelete;
        private IList<InstallationLocalSensor> _sensorsToSave;
        private IList<int> _sensorsToDelete;

        [DataMember]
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
        /// Required and MaxLength(50) are DataAnnotations rules read by validation code, not by
        /// this setter. A 51-character name is still stored and announced, and it fails only when
        /// the object is validated.
        /// </summary>
        [DataMember]
        [Required]
        [MaxLength(50)]
        public string Name
        {
            get => _name;
            set
            {
                // string.Equals(string, string) is ordinal and case-sensitive and treats two nulls
                // as equal. Changing "Pump" to "pump" raises a notification, null to null does
                // not, and null to an empty string does.
                if (string.Equals(_name, value)) return;
                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        /// <summary>
        /// Description has a length cap but no Required, so null or an empty string passes
        /// validation while 51 characters fail.
        /// </summary>
        [DataMember]
        [MaxLength(50)]
        public string Description
        {
            get => _description;
            set
            {
                if (string.Equals(_description, value)) return;
                _description = value;
                OnPropertyChanged(nameof(Description));
            }
        }

        [DataMember]
        public int? InstallationLocalStatusID
        {
            get => _installationLocalStatusId;
            set
            {
                // Comparing int? with == is lifted: 5 to 5 returns early, null to null returns
                // early, and null to 5 stores the value and notifies.
                if (_installationLocalStatusId == value) return;
                _installationLocalStatusId = value;
                OnPropertyChanged(nameof(InstallationLocalStatusID));
            }
        }

        [DataMember]
        public int? ObjectTypeID
        {
            get => _objectTypeId;
            set
            {
                if (_objectTypeId == value) return;
                _objectTypeId = value;
                OnPropertyChanged(nameof(ObjectTypeID));
            }
        }

        [DataMember]
        public int? LocationID
        {
            get => _locationId;
            set
            {
                if (_locationId == value) return;
                _locationId = value;
                OnPropertyChanged(nameof(LocationID));
            }
        }

        [DataMember]
        public int? OperationalAreaID
        {
            get => _operationalAreaId;
            set
            {
                if (_operationalAreaId == value) return;
                _operationalAreaId = value;
                OnPropertyChanged(nameof(OperationalAreaID));
            }
        }

        [DataMember]
        public int? CriticalityID
        {
            get => _criticalityId;
            set
            {
                if (_criticalityId == value) return;
                _criticalityId = value;
                OnPropertyChanged(nameof(CriticalityID));
            }
        }

        [DataMember]
        public int? CatalogID
        {
            get => _catalogId;
            set
            {
                if (_catalogId == value) return;
                _catalogId = value;
                OnPropertyChanged(nameof(CatalogID));
            }
        }

        [DataMember]
        public int? CategoryID
        {
            get => _categoryId;
            set
            {
                if (_categoryId == value) return;
                _categoryId = value;
                OnPropertyChanged(nameof(CategoryID));
            }
        }

        [DataMember]
        public int? HierarchicalStructureID
        {
            get => _hierarchicalStructureId;
            set
            {
                if (_hierarchicalStructureId == value) return;
                _hierarchicalStructureId = value;
                OnPropertyChanged(nameof(HierarchicalStructureID));
            }
        }

        [DataMember]
        public int? SuperiorInstallationLocalID
        {
            get => _superiorInstallationLocalId;
            set
            {
                if (_superiorInstallationLocalId == value) return;
                _superiorInstallationLocalId = value;
                OnPropertyChanged(nameof(SuperiorInstallationLocalID));
            }
        }

        [DataMember]
        public string AdditionalInformation
        {
            get => _additionalInformation;
            set
            {
                if (string.Equals(_additionalInformation, value)) return;
                _additionalInformation = value;
                OnPropertyChanged(nameof(AdditionalInformation));
            }
        }

        [DataMember]
        public Location GeographyLocation
        {
            get => _location;
            set
            {
                // Equals(object, object) is true for the same reference or two nulls, and
                // otherwise defers to Location's own Equals. Without an override that is reference
                // identity, so assigning a copy with identical values still replaces the field and
                // notifies.
                if (Equals(_location, value)) return;
                _location = value;
                OnPropertyChanged(nameof(GeographyLocation));
            }
        }

        [DataMember]
        public ICollection<UriLinkDTO> LinksToSave
        {
            get => _linksToSave;
            set
            {
                // The setter reads the current value through the getter, which returns the same
                // field. For standard collection types such as List<T>, Equals compares
                // references. A new list with the same contents therefore replaces the old one and
                // notifies, while adding to or removing from the existing list raises no
                // notification at all.
                if (Equals(LinksToSave, value)) return;
                _linksToSave = value;
                OnPropertyChanged(nameof(LinksToSave));
            }
        }

        /// <summary>
        /// These are the ids of links to remove. This pair is typed ICollection, while the
        /// variable, motor and sensor pairs use IList and so allow indexing.
        /// </summary>
        [DataMember]
        public ICollection<int> LinksToDelete
        {
            get => _linksToDelete;
            set
            {
                if (Equals(LinksToDelete, value)) return;
                _linksToDelete = value;
                OnPropertyChanged(nameof(LinksToDelete));
            }
        }

        /// <summary>
        /// The same reference-based setter rule as LinksToSave applies here and to each later list.
        /// </summary>
        [DataMember]
        public IList<InstallationLocalVariableConfiguration> VariablesToSave
        {
            get => _variablesToSave;
            set
            {
                if (Equals(VariablesToSave, value)) return;
                _variablesToSave = value;
                OnPropertyChanged(nameof(VariablesToSave));
            }
        }
        [DataMember]
        public IList<int> VariablesToDelete
        {
            get => _variablesToDelete;
            set
            {
                if (Equals(VariablesToDelete, value)) return;
                _variablesToDelete = value;
                OnPropertyChanged(nameof(VariablesToDelete));
            }
        }

        /// <summary>
        /// Each motor in this list carries its own InstallationLocalID, which this class neither
        /// sets nor checks against ID.
        /// </summary>
        [DataMember]
        public IList<InstallationLocalMotor> MotorsToSave
        {
            get => _motorsToSave;
            set
            {
                if (Equals(MotorsToSave, value)) return;
                _motorsToSave = value;
                OnPropertyChanged(nameof(MotorsToSave));
            }
        }

        [DataMember]
        public IList<int> MotorsToDelete
        {
            get => _motorsToDelete;
            set
            {
                if (Equals(MotorsToDelete, value)) return;
                _motorsToDelete = value;
                OnPropertyChanged(nameof(MotorsToDelete));
            }
        }

        /// <summary>
        /// A sensor's InstallationLocalID is nullable, so an entry here may have no owner id, and
        /// this class does not fill it in from ID.
        /// </summary>
        [DataMember]
        public IList<InstallationLocalSensor> SensorsToSave
        {
            get => _sensorsToSave;
            set
            {
                if (Equals(SensorsToSave, value)) return;
                _sensorsToSave = value;
                OnPropertyChanged(nameof(SensorsToSave));
            }
        }

        /// <summary>
        /// This is the last pair: sensor ids to remove, typed IList&lt;int&gt; like the motor and
        /// variable delete lists.
        /// </summary>
        [DataMember]
        public IList<int> SensorsToDelete
        {
            get => _sensorsToDelete;
            set
            {
                if (Equals(SensorsToDelete, value)) return;
                _sensorsToDelete = value;
                OnPropertyChanged(nameof(SensorsToDelete));
            }
        }
    }
}
