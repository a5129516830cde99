/*
 * Records one price of a raw material type as a history entry: the price, the moment it applies
 * (Timestamp) and who edited it and when (EditedTimestamp). Setters follow the same pattern as the
 * type entity: they raise a property change only when the value really differs. IsTransient is
 * derived from ID rather than stored, and it is kept out of serialization.
 */
using Ralronix.Domain.Common;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CostManagement
{
    /// <summary>
    /// Entity for a <see cref="RawMaterialTypePrice"/> (RawMaterialType Price History)
    /// </summary>
    public class RawMaterialTypePrice : DataValidatingModel
    {
        #region Fields
        private int id;
        private int rawMaterialTypeId;
        private float price;
        private int editedBy;
        private string editedByName;
        private DateTime editedTimestamp;
        private DateTime timestamp;
        #endregion

        #region Properties
        /// <summary>
        /// True for any ID below 1. A new instance has ID 0, so it is transient until an ID such as
        /// 7 is assigned.
        /// </summary>
        [IgnoreDataMember] public bool IsTransient { get => ID < 1; }
  
        [DataMember(Order = 1)]
        public int ID { get => id; set { if (id == value) return; id = value; this.OnPropertyChanged(nameof(IsTransient)); this.OnPropertyChanged(nameof(ID)); } }

        [DataMember(Order = 2)]
        public int RawMaterialTypeID { get => rawMaterialTypeId; set { if (rawMaterialTypeId == value) return; rawMaterialTypeId = value; this.OnPropertyChanged(nameof(RawMaterialTypeID)); } }

        [DataMember(Order = 3)]
        public float Price { get => price; set { if (price == value) return; price = value; this.OnPropertyChanged(nameof(Price)); } }

        [DataMember(Order = 4, IsRequired = true)]
        public int EditedBy { get => editedBy; set { if (editedBy == value) return; editedBy = value; this.OnPropertyChanged(nameof(EditedBy)); } }

        [DataMember(Order = 5, IsRequired = true)]
        public string EditedByName { get => editedByName; set { if (string.Equals(editedByName, value, StringComparison.Ordinal)) return; editedByName = value; this.OnPropertyChanged(nameof(EditedByName)); } }

        [DataMember(Order = 6, IsRequired = true)]
        public DateTime EditedTimestamp { get => editedTimestamp; set { if (DateTime.Equals(editedTimestamp, value)) return; editedTimestamp = value; this.OnPropertyChanged(nameof(EditedTimestamp)); } }

        /// <summary>
        /// Timestamp is a separate value from EditedTimestamp, and each is set on its own.
        /// </summary>
        [DataMember(Order = 7, IsRequired = true)]
        public DateTime Timestamp { get => timestamp; set { if (DateTime.Equals(timestamp, value)) return; timestamp = value; this.OnPropertyChanged(nameof(Timestamp)); } }
        #endregion
    }
}
