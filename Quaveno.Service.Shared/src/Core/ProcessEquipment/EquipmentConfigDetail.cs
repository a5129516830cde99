/*
 * Equipment record holding privacy, identification, location, an optional augmented-reality model
 * as raw bytes and the last editor, and every setter raises a change notification. Two implicit
 * conversions turn it into a lighter list item or into an edit DTO. Each reads the source's
 * properties directly, so converting a null detail throws NullReferenceException. A subclass
 * converted through these operators loses any extra data it carries.
 */
using System;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Core.ProcessEquipment
{
    /// <summary>
    /// Details and config of an equipment
    /// </summary>
    [DataContract]
    public class EquipmentConfigDetail : ItemInfo, System.ComponentModel.INotifyPropertyChanged
    {
        private TeamMembershipPrivacy privacy;
        private string equipmentIdentification;
        private Location location;
        private bool hasAugmentedRealityModel;
        private byte[] augmentedRealityModel;
        private int editedBy;
        private string editedByName;

        [DataMember(Order = 8)]
        public TeamMembershipPrivacy Privacy { get { return this.privacy; } set { if (this.privacy == value) return; this.privacy = value; this.OnPropertyChanged(nameof(this.Privacy)); } }

        /// <summary>
        /// This is the ISA Symbol of equipment
        /// </summary>
        [DataMember(Order = 9)]
        public string EquipmentIdentification { get { return this.equipmentIdentification; } set { if (string.Equals(this.equipmentIdentification, value)) return; this.equipmentIdentification = value; this.OnPropertyChanged(nameof(this.EquipmentIdentification)); } }

        /// <summary>
        /// object.Equals defers to Location's own Equals, so whether an equal but distinct Location
        /// raises a notification depends on that type.
        /// </summary>
        [DataMember(Order = 10)]
        public Location Location { get { return this.location; } set { if (object.Equals(this.location, value)) return; this.location = value; this.OnPropertyChanged(nameof(this.Location)); } }

        [DataMember(Order = 11)]
        public bool HasAugmentedRealityModel { get { return this.hasAugmentedRealityModel; } set { if (this.hasAugmentedRealityModel == value) return; this.hasAugmentedRealityModel = value; this.OnPropertyChanged(nameof(this.HasAugmentedRealityModel)); } }

        /// <summary>
        /// Arrays compare by reference here: assigning a new array with identical bytes still
        /// notifies, while editing the existing array in place does not. This setter does not touch
        /// HasAugmentedRealityModel, which is a separate flag.
        /// </summary>
        [DataMember(Order = 12)]
        public byte[] AugmentedRealityModel { get { return this.augmentedRealityModel; } set { if (object.Equals(this.AugmentedRealityModel, value)) return; this.augmentedRealityModel = value; this.OnPropertyChanged(nameof(this.AugmentedRealityModel)); } }

        [DataMember(Order = 13)]
        public int EditedBy { get { return this.editedBy; } set { if (this.editedBy == value) return; this.editedBy = value; this.OnPropertyChanged(nameof(this.EditedBy)); } }

        [DataMember(Order = 14)]
        public string EditedByName { get { return this.editedByName; } set { if (string.Equals(this.editedByName, value)) return; this.editedByName = value; this.OnPropertyChanged(nameof(this.EditedByName)); } }

        /// <summary>
        /// Builds a summary item for listing that leaves out the model bytes, Privacy and Location;
        /// only HasAugmentedRealityModel tells whether a model exists.
        /// </summary>
        public static implicit operator EquipmentConfigItem(EquipmentConfigDetail detail)
        {
            return new EquipmentConfigItem() { ID = detail.ID, Name = detail.Name, Description = detail.Description, EquipmentIdentification = detail.EquipmentIdentification, EditedTimestamp = detail.EditedTimestamp, HasAugmentedRealityModel = detail.HasAugmentedRealityModel, EditedByName = detail.EditedByName, EditedBy = detail.EditedBy };
        }

        /// <summary>
        /// Copies the editable fields into a new DTO. The model array is shared by reference, not
        /// copied. EditedByName, HasAugmentedRealityModel and all four team arrays stay unset, so
        /// the arrays are null.
        /// </summary>
        public static implicit operator EquipmentConfigDetailEditDTO(EquipmentConfigDetail detail)
        {
            return new EquipmentConfigDetailEditDTO()
            {
                ID = detail.ID,
                Name = detail.Name,
                Description = detail.Description,
                Privacy = detail.Privacy,
                Location = detail.Location,
                EquipmentIdentification = detail.EquipmentIdentification,
                AugmentedRealityModel = detail.AugmentedRealityModel,
                EditedTimestamp = detail.EditedTimestamp,
                EditedBy = detail.EditedBy
            };
        }
    }
}
