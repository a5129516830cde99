/*
 * Full equipment record for an update that inherits every EquipmentConfigDetail field and adds
 * attachments plus eight categories of linked assets, each a collection of EquipmentAsset links.
 * Data member orders continue from 15, after the base's last order of 14. Passing this type
 * through the base's implicit conversions keeps only the base fields and drops every collection
 * declared here.
 */
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;
using System.Collections.Generic;

namespace Quaveno.Service.Shared.Core.ProcessEquipment
{
    /// <summary>
    /// Details and config of an equipment
    /// </summary>
    [DataContract()]
    public class EquipmentConfigDetailUpdateDTO : EquipmentConfigDetail, System.ComponentModel.INotifyPropertyChanged
    {
        private IList<AttachmentDTO> attachments;
        /// <summary>
        /// Every category uses the same EquipmentAsset type, so a link's category is known only
        /// from which property holds it.
        /// </summary>
        private ICollection<EquipmentAsset> processDisplays;
        private ICollection<EquipmentAsset> tags;
        private ICollection<EquipmentAsset> keywords;
        private ICollection<EquipmentAsset> valveControls;
        private ICollection<EquipmentAsset> controls;
        private ICollection<EquipmentAsset> valveOnOffs;
        private ICollection<EquipmentAsset> motors;
        private ICollection<EquipmentAsset> documents;

        #region Assets

        /// <summary>
        /// Collections compare by reference: adding or removing items in place raises no
        /// notification, and only assigning a different instance does.
        /// </summary>
        [DataMember(Order = 15)]
        public IList<AttachmentDTO> Attachments { get { return this.attachments; } set { if (object.Equals(this.Attachments, value)) return;  this.attachments = value; this.OnPropertyChanged(nameof(this.Attachments)); } }

        [DataMember(Order = 16)]
        public ICollection<EquipmentAsset> ProcessDisplays { get { return this.processDisplays; } set { if (object.Equals(this.processDisplays, value)) return; this.processDisplays = value; this.OnPropertyChanged(nameof(this.ProcessDisplays)); } }

        [DataMember(Order = 17)]
        public ICollection<EquipmentAsset> Tags { get { return this.tags; } set { if (object.Equals(this.tags, value)) return; this.tags = value; this.OnPropertyChanged(nameof(this.Tags)); } }

        [DataMember(Order = 18)]
        public ICollection<EquipmentAsset> Keywords { get { return this.keywords; } set { if (object.Equals(this.keywords, value)) return; this.keywords = value; this.OnPropertyChanged(nameof(this.Keywords)); } }

        [DataMember(Order = 19)]
        public ICollection<EquipmentAsset> ValveControls { get { return this.valveControls; } set { if (object.Equals(this.valveControls, value)) return; this.valveControls = value; this.OnPropertyChanged(nameof(this.ValveControls)); } }

        [DataMember(Order = 20)]
        public ICollection<EquipmentAsset> Controls { get { return this.controls; } set { if (object.Equals(this.controls, value)) return; this.controls = value; this.OnPropertyChanged(nameof(this.Controls)); } }

        /// <summary>
        /// Each category collection stays null until it is assigned; no setter here creates an
        /// empty one, so readers must check for null.
        /// </summary>
        [DataMember(Order = 21)]
        public ICollection<EquipmentAsset> ValveOnOffs { get {  return this.valveOnOffs; } set { if (object.Equals(this.ValveOnOffs, value)) return;  this.valveOnOffs = value; this.OnPropertyChanged(nameof(this.ValveOnOffs)); } }

        [DataMember(Order = 22)]
        public ICollection<EquipmentAsset> Motors { get { return this.motors; } set { if (object.Equals(this.Motors, value)) return; this.motors = value; this.OnPropertyChanged(nameof(this.Motors)); } }

        [DataMember(Order = 23)]
        public ICollection<EquipmentAsset> Documents { get { return this.documents; } set { if (object.Equals(this.Documents, value)) return; this.documents = value; this.OnPropertyChanged(nameof(this.Documents)); } }
        #endregion
    }
}
