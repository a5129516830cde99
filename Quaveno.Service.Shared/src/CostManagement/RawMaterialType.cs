/*
 * Models a raw material type with its name, price, price unit, optional group and who last edited
 * it and when. Each setter compares the new value with the stored one and, only on a change,
 * stores it and raises a property change through the base model. Strings use ordinal comparison,
 * numbers use exact equality, and dates use DateTime.Equals. Data member orders fix the serialized
 * member sequence. IsRequired makes deserialization fail when that member is absent. Required and
 * MaxLength are data annotations read by validators.
 */
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CostManagement
{
    /// <summary>
    /// Entity for a <see cref="RawMaterialType"/>
    /// </summary>
    [DataContract]
    public class RawMaterialType : DataValidatingModel, IItem, IEntity
    {
        #region Fields
        private int id;
        private string name;
        private float price;
        private int? rawMaterialGroupId;
        private string rawMaterialGroupName;
        private string priceUnit;
        /// <summary>
        /// The editor id and editor name are stored independently; no setter keeps them in step.
        /// </summary>
        private int editedBy;
        private string editedByName;
        private DateTime editedTimestamp;
        #endregion

        #region Properties

        [DataMember(Order = 1)]
        public int ID { get => id; set { if (id == value) return; id = value; this.OnPropertyChanged(nameof(ID)); } }

        /// <summary>
        /// Ordinal comparison means "Steel" replacing "steel" counts as a change and raises the
        /// event.
        /// </summary>
        [DataMember(Order = 2, IsRequired = true), Required, MaxLength(50)]
        public string Name { get => name; set { if (string.Equals(name, value, StringComparison.Ordinal)) return; name = value; this.OnPropertyChanged(nameof(Name)); } }

        [DataMember(Order = 3, IsRequired = true), Required]
        public float Price { get => price; set { if (price == value) return; price = value; this.OnPropertyChanged(nameof(Price)); } }

        /// <summary>
        /// Compares through the getter, which reads the same field. Nullable equality treats null
        /// to null as no change, while 3 to null raises the event.
        /// </summary>
        [DataMember(Order = 5)]
        public int? RawMaterialGroupID { get => rawMaterialGroupId; set { if (RawMaterialGroupID == value) return; rawMaterialGroupId = value; this.OnPropertyChanged(nameof(RawMaterialGroupID)); } }

        [DataMember(Order = 6)]
        public string RawMaterialGroupName { get => rawMaterialGroupName; set { if (string.Equals(rawMaterialGroupName, value, StringComparison.Ordinal)) return; rawMaterialGroupName = value; this.OnPropertyChanged(nameof(RawMaterialGroupName)); } }

        [DataMember(Order = 7, IsRequired = true), Required]
        public string PriceUnit { get => priceUnit; set { if (string.Equals(priceUnit, value, StringComparison.Ordinal)) return; priceUnit = value; this.OnPropertyChanged(nameof(PriceUnit)); } }

        [DataMember(Order = 5, IsRequired = true)]
        public int EditedBy { get => editedBy; set { if (editedBy == value) return; editedBy = value; this.OnPropertyChanged(nameof(EditedBy)); } }

        [DataMember(Order = 8, IsRequired = true)]
        public string EditedByName { get => editedByName; set { if (string.Equals(editedByName, value, StringComparison.Ordinal)) return; editedByName = value; this.OnPropertyChanged(nameof(EditedByName)); } }

        /// <summary>
        /// DateTime.Equals compares ticks only, so the same ticks with a different Kind count as
        /// equal and raise nothing.
        /// </summary>
        [DataMember(Order = 9, IsRequired = true)]
        public DateTime EditedTimestamp { get => editedTimestamp; set { if (DateTime.Equals(editedTimestamp, value)) return; editedTimestamp = value; this.OnPropertyChanged(nameof(EditedTimestamp)); } }
        #endregion
    }
}
