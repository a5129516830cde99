/*
 * Edit payload for an equipment that carries the editable fields of EquipmentConfigDetail plus
 * four arrays listing team members and teams to save or delete, so one edit can change both the
 * record and its team associations. Every setter skips unchanged values and otherwise raises
 * OnPropertyChanged. The conversion from EquipmentConfigDetail fills only the detail fields, so
 * callers must fill the team arrays themselves.
 */
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Abstract;

namespace Quaveno.Service.Shared.Core.ProcessEquipment
{
    /// <summary>
    /// Details and config of an equipment
    /// </summary>
    [DataContract()]
    public class EquipmentConfigDetailEditDTO : ItemInfo, System.ComponentModel.INotifyPropertyChanged
    {
        private TeamMembershipPrivacy privacy;
        private string equipmentIdentification;
        private Location location;
        private byte[] augmentedRealityModel;
        /// <summary>
        /// Save lists carry AssociatedItem entries, while delete lists carry bare int IDs; a null
        /// array and an empty one are different values for the equality check.
        /// </summary>
        private AssociatedItem[] teamMemberToSave;
        private int[] teamMembersToDelete;
        private AssociatedItem[] teamsToSave;
        private int[] teamsToDelete;
        private int editedBy;

        [DataMember(Order = 8)]
        public TeamMembershipPrivacy Privacy { get { return this.privacy; } set { if (this.privacy == value) return; this.privacy = value; this.OnPropertyChanged(nameof(this.Privacy)); } }

        [DataMember(Order = 9)]
        public string EquipmentIdentification { get { return this.equipmentIdentification; } set { if (string.Equals(this.equipmentIdentification, value)) return; this.equipmentIdentification = value; this.OnPropertyChanged(nameof(this.EquipmentIdentification)); } }

        [DataMember(Order = 10)]
        public Location Location { get { return this.location; } set { if (object.Equals(this.location, value)) return; this.location = value; this.OnPropertyChanged(nameof(this.Location)); } }

        /// <summary>
        /// Arrays compare by reference, so assigning any other instance notifies even if its
        /// contents match, and changing elements in place never notifies.
        /// </summary>
        [DataMember(Order = 11)]
        public byte[] AugmentedRealityModel { get { return this.augmentedRealityModel; } set { if (object.Equals(this.AugmentedRealityModel, value)) return; this.augmentedRealityModel = value; this.OnPropertyChanged(nameof(this.AugmentedRealityModel)); } }

        [DataMember(Order = 12)]
        public AssociatedItem[] TeamMembersToSave { get { return this.teamMemberToSave; } set { if (object.Equals(this.TeamMembersToSave, value)) return; this.teamMemberToSave = value; this.OnPropertyChanged(nameof(this.TeamMembersToSave)); } }

        [DataMember(Order = 13)]
        public int[] TeamMembersToDelete { get { return this.teamMembersToDelete; } set { if (object.Equals(this.TeamMembersToDelete, value)) return; this.teamMembersToDelete = value; this.OnPropertyChanged(nameof(this.TeamMembersToDelete)); } }

        [DataMember(Order = 14)]
        public AssociatedItem[] TeamsToSave { get { return this.teamsToSave; } set { if (object.Equals(this.TeamsToSave, value)) return; this.teamsToSave = value; this.OnPropertyChanged(nameof(this.TeamsToSave)); } }

        [DataMember(Order = 15)]
        public int[] TeamsToDelete { get { return this.teamsToDelete; } set { if (object.Equals(this.TeamsToDelete, value)) return; this.teamsToDelete = value; this.OnPropertyChanged(nameof(this.TeamsToDelete)); } }

        /// <summary>
        /// Unlike the detail type, an edit carries no EditedByName, only the editor's numeric ID,
        /// at order 16 after the four team arrays.
        /// </summary>
        [DataMember(Order = 16)]
        public int EditedBy { get { return this.editedBy; } set { if (this.editedBy == value) return; this.editedBy = value; this.OnPropertyChanged(nameof(this.EditedBy)); } }
    }
}
