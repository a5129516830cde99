using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.CheckList                    
{
    /// <summary>
    /// Justification database object.
    /// </summary>
    [DataContract]
    public class Justification : DataValidatingModel, IItem, IDescribedItem
    {
        /// <summary>
        /// Backing fields let each setter skip raising PropertyChanged when the value is unchanged.
        /// </summary>
        private int id;
        private string name;
        private string description;
        private int editedBy;
        private string editedByName;
        private DateTime editedTimestamp;

        /// <summary>
        /// Gets or sets the unique identifier of this <see cref="Justification"/>.
        /// </summary>
        [DataMember(Order = 1)]
        public int ID
        {
            get { return id; }
            set
            {
                // Equal assignments return early so bound views see no change notification and no
                // redundant refresh.
                if (id == value) return;
                id = value;
                OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Gets or sets the name of this <see cref="Justification"/>.
        /// </summary>
        [DataMember(Order = 2)]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        public string Name
        {
            get { return name; }
            set
            {
                // Ordinal comparison means a case-only change counts as a change and raises
                // PropertyChanged.
                if (string.Equals(name, value, StringComparison.Ordinal)) return;
                name = value;
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Gets or sets the description of this <see cref="Justification"/>.
        /// </summary>
        [DataMember(Order = 3)]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        public string Description
        {
            get { return description; }
            set
            {
                if (string.Equals(description, value, StringComparison.Ordinal)) return;
                description = value;
                OnPropertyChanged("Description");
            }
        }

        /// <summary>
        /// Gets or sets the unique user identifier of the last person to edit this <see cref="Justification"/>.
        /// </summary>
        [DataMember(Order = 4)]
        public int EditedBy
        {
            get { return editedBy; }
            set
            {
                if (editedBy == value) return;
                editedBy = value;
                OnPropertyChanged("EditedBy");
            }
        }

        /// <summary>
        /// Gets or sets the name of the last person to edit this <see cref="Justification"/>.
        /// </summary>
        [DataMember(Order = 5)]
        public string EditedByName
        {
            get { return editedByName; }
            set
            {
                if (string.Equals(editedByName, value, StringComparison.Ordinal)) return;
                editedByName = value;
                OnPropertyChanged("EditedByName");
            }
        }

        /// <summary>
        /// Gets or sets the timestamp of the last edit of this <see cref="Justification"/>.
        /// </summary>
        [DataMember(Order = 6)]
        public DateTime EditedTimestamp
        {
            get { return editedTimestamp; }
            set
            {
                if (editedTimestamp == value) return;
                editedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }

    }
}
