/*
 * Holds a raw material group, made up of an ID, a name, and audit fields for who last edited it
 * and when, as a serializable model. Each setter stores a value and calls OnPropertyChanged only
 * when it differs from the current one. The DataMember orders run 1, 2, 5, 6, 7, and only their
 * relative order sets the serialized sequence. Name and the three audit members are marked
 * IsRequired, so they are expected in serialized data.
 */
namespace Quaveno.Service.Shared.CostManagement
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    using Ralronix.Domain.Common;
    using Ralronix.Domain.Interface;

    using Quaveno.Service.Shared.Common;

    /// <summary>
    /// Represents a group for raw material.
    /// </summary>
    [DataContract]
    public class RawMaterialGroup : DataValidatingModel, IItem, IEntity, IEntity<int>
    {
        private int id;

        private string name;

        /// <summary>
        /// EditedBy and EditedByName are separate fields; setting one does not update the other.
        /// </summary>
        private int editedBy;

        private string editedByName;

        /// <summary>
        /// Starts at DateTime.MinValue until a value is assigned.
        /// </summary>
        private DateTime editedTimestamp;

        #region Properties

        /// <summary>
        /// Gets or sets the ID of the group.
        /// </summary>
        [DataMember(Order = 1)]
        public int ID
        {
            get
            {
                return this.id;
            }

            set
            {
                // Assigning the current ID again does nothing.
                if (this.id != value)
                {
                    this.id = value;
                    this.OnPropertyChanged(nameof(this.ID));
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the raw material group.
        /// </summary>
        [DataMember(Order = 2, IsRequired = true)]
        [MaxLength(50)]
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                // Ordinal, case-sensitive comparison, the same as RawMaterialDetail.Name; the
                // setter does not enforce MaxLength(50).
                if (!string.Equals(this.name, value, StringComparison.Ordinal))
                {
                    this.name = value;
                    this.OnPropertyChanged(nameof(this.Name));
                }
            }
        }

        #region Audit info

        /// <summary>
        /// Gets or sets the last edited by.
        /// </summary>
        [DataMember(Order = 5, IsRequired = true)]
        public int EditedBy
        {
            get
            {
                return this.editedBy;
            }

            set
            {
                // Plain int comparison; 0 is the default before any editor is set.
                if (this.editedBy != value)
                {
                    this.editedBy = value;
                    this.OnPropertyChanged(nameof(this.EditedBy));
                }
            }
        }

        /// <summary>
        /// Gets or sets the last edited by.
        /// </summary>
        [DataMember(Order = 6, IsRequired = true)]
        public string EditedByName
        {
            get
            {
                return this.editedByName;
            }

            set
            {
                if (!string.Equals(this.editedByName, value, StringComparison.Ordinal))
                {
                    this.editedByName = value;
                    this.OnPropertyChanged(nameof(this.EditedByName));
                }
            }
        }

        /// <summary>
        /// Gets or sets the last edited timestamp.
        /// </summary>
        [DataMember(Order = 7, IsRequired = true)]
        public DateTime EditedTimestamp
        {
            get
            {
                return this.editedTimestamp;
            }

            set
            {
                // DateTime equality compares ticks only. A value that differs from the stored one
                // only in Kind, such as Utc versus Local with equal ticks, is therefore neither
                // stored nor announced.
                if (this.editedTimestamp != value)
                {
                    this.editedTimestamp = value;
                    this.OnPropertyChanged(nameof(this.EditedTimestamp));
                }
            }
        }

        #endregion

        #endregion
    }
}
