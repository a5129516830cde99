/*
 * Serializable link record pairing an equipment ID with the ID of an associated asset, plus who
 * last edited it. Each setter returns early when the new value equals the stored one, and
 * otherwise stores it and raises OnPropertyChanged from ItemInfo, so listeners hear only real
 * changes.
 */
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;


namespace Quaveno.Service.Shared.Core.ProcessEquipment
{
    /// <summary>
    /// For managing associations of display elements or links to the equipment. 
    /// </summary>
    public class EquipmentAsset : ItemInfo
    {
        private int equipmentID;
        private int assetID;
        private int editedBy;
        private string editedByName;

        /// <summary>
        /// Data member orders start at 8 and rise by one per property, which fixes their serialized
        /// sequence; a new member here would take the next free number, 12.
        /// </summary>
        [DataMember(Order = 8)]
        public int EquipmentID { get { return this.equipmentID; } set { if (this.equipmentID == value) return; this.equipmentID = value; this.OnPropertyChanged(nameof(this.EquipmentID)); } }

        /// <summary>
        /// ID as association of a display element or a link
        /// </summary>
        [DataMember(Order = 9)]
        public int AssetID { get { return this.assetID; } set { if (this.assetID == value) return; this.assetID = value; this.OnPropertyChanged(nameof(this.AssetID)); } }

        [DataMember(Order = 10)]
        public int EditedBy { get { return this.editedBy; } set { if (this.editedBy == value) return; this.editedBy = value; this.OnPropertyChanged(nameof(this.EditedBy)); } }

        [DataMember(Order = 11)]
        public string EditedByName { get { return this.editedByName; } set { if (string.Equals(this.editedByName, value)) return; this.editedByName = value; this.OnPropertyChanged(nameof(this.EditedByName)); } }

    }
}
