/*
 * Holds a named energy hour category with its last editor's ID, display name and edit time, all
 * marked for data-contract serialization. Its setters skip unchanged values and report real
 * changes through OnPropertyChanged.
 */
using System;
using Ralronix.Domain.Common;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.EMS
{
    [DataContract]
    public class EnergyHourCategory : DataValidatingModel
    {
        [DataMember]
        public int ID { get { return this.id; } set { if (this.id == value) return; this.id = value; this.OnPropertyChanged("ID"); } }

        [Required]
        [MaxLength(255)]
        [DataMember]
        public string Name { get { return this.name; } set { if (string.Equals(this.name, value, StringComparison.Ordinal)) return; this.name = value; this.OnPropertyChanged("Name"); } }

        /// <summary>
        /// The nullable ints use lifted equality, so null to null is no change, but null to 0 is
        /// one and raises a notification.
        /// </summary>
        [DataMember]
        public int? EditedBy { get { return this.editedBy; } set { if (this.EditedBy == value) return; this.editedBy = value; this.OnPropertyChanged("EditedBy"); } }

        [DataMember]
        public string EditedByName { get { return this.editedByName; } set { if (string.Equals(this.editedByName, value, StringComparison.Ordinal)) return; this.editedByName = value; this.OnPropertyChanged("EditedByName"); } }

        /// <summary>
        /// DateTime.Equals compares ticks only, so a value that differs just in Kind counts as
        /// unchanged and is not stored.
        /// </summary>
        [DataMember]
        public DateTime EditedTimestamp { get { return this.editedTimestamp; } set { if (DateTime.Equals(this.editedTimestamp, value)) return; this.editedTimestamp = value; this.OnPropertyChanged("EditedTimestamp"); } }

        private int id;
        private string name;
        private int? editedBy;
        private string editedByName;
        private DateTime editedTimestamp;
    }
}
