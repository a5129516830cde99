/*
 * Holds a named energy group with who last edited it and when, ready for data-contract
 * serialization. Each setter returns early when the value is unchanged. Otherwise it stores the
 * value and calls the inherited OnPropertyChanged with the property's name.
 */
using System;
using Ralronix.Domain.Common;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.EMS
{
    [DataContract]
    public class EnergyGroup : DataValidatingModel
    {
        [DataMember]
        public int ID { get { return this.id; } set { if (this.id == value) return; this.id = value; this.OnPropertyChanged("ID"); } }

        /// <summary>
        /// Required and MaxLength(255) take effect only when DataAnnotations validation runs; the
        /// setter itself accepts null or a longer name.
        /// </summary>
        [Required]
        [MaxLength(255)]
        [DataMember]
        public string Name { get { return this.name; } set { if (string.Equals(this.name, value, StringComparison.Ordinal)) return; this.name = value; this.OnPropertyChanged("Name"); } }

        [DataMember]
        public int? EditedBy { get { return this.editedBy; } set { if (this.EditedBy == value) return; this.editedBy = value; this.OnPropertyChanged("EditedBy"); } }

        [DataMember]
        public string EditedByName { get { return this.editedByName; } set { if (string.Equals(this.editedByName, value, StringComparison.Ordinal)) return; this.editedByName = value; this.OnPropertyChanged("EditedByName"); } }

        [DataMember]
        public DateTime EditedTimestamp { get { return this.editedTimestamp; } set { if (DateTime.Equals(this.editedTimestamp, value)) return; this.editedTimestamp = value; this.OnPropertyChanged("EditedTimestamp"); } }

        private int id;
        private string name;
        private int? editedBy;
        private string editedByName;
        private DateTime editedTimestamp;
    }
}
