using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Core.RiskBasedMaintenance
{
    /// <summary>
    /// Class generated for table NotificationStatus
    /// </summary>
    [DataContract]
    public class NotificationStatus : DataValidatingModel, IDescribedItem, IEntity
    {
        /// <summary>
        /// local field for NotificationStatusId
        /// </summary>
        int id;
        /// <summary>
        /// local field for NotificationStatusName
        /// </summary>
        string name;
        /// <summary>
        /// local field for Description
        /// </summary>
        string description;
        /// <summary>
        /// local field for UseToRisk
        /// </summary>
        bool useToRisk;
        /// <summary>
        /// local field for CreatedTimestamp
        /// </summary>
        DateTime createdTimestamp;
        /// <summary>
        /// local field for UpdatedTimestamp
        /// </summary>
        DateTime? updatedTimestamp;
        /// <summary>
        /// local field for CreatedBy
        /// </summary>
        int? createdBy;
        /// <summary>
        /// local field for CreatedByName
        /// </summary>
        string createdByName;
        /// <summary>
        /// local field for UpdatedBy
        /// </summary>
        int? updatedBy;
        /// <summary>
        /// local field for UpdatedByName
        /// </summary>
        string updatedByName;
        /// <summary>
        /// local field for ShowToCheckList
        /// </summary>
        bool showToCheckList;
        /// <summary>
        /// local field for IsOpenStatus
        /// </summary>
        bool isOpenStatus;

        /// <summary>
        /// Gets or sets the NotificationStatus Id
        /// </summary>
        public int ID
        {
            get => id;
            set
            {
                if (id == value) return;
                id = value;
                // Both names are raised so that listeners bound to the legacy NotificationStatusId
                // property and to ID both refresh.
                OnPropertyChanged("NotificationStatusId");
                OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Gets or sets the NotificationStatus Name
        /// </summary>
        [MaxLength(50)]
        [Required(AllowEmptyStrings=false)]
        [DataMember]
        public string Name
        {
            // ID carries no DataMember attribute, so in serialized form the id travels through
            // NotificationStatusId.
            get => name;
            set
            {
                if (string.Equals(name, value, StringComparison.Ordinal)) return;
                name = value;
                // The legacy NotificationStatusName alias reads this field, so its listeners are
                // notified too.
                OnPropertyChanged("NotificationStatusName");
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Gets or sets the NotificationStatus Id
        /// </summary>
        [DataMember]
        [Obsolete("As of 29 AUG 2019: User 'ID' instead")]
        public int NotificationStatusId
        {
            // Alias of ID with no field of its own; this is the member that carries the id in the
            // data contract.
            get => ID;
            set
            {
                // The comparison reads back through ID, so both names always hold the same value.
                if (NotificationStatusId == value) return;
                // ID's setter already raises NotificationStatusId and ID, so the next line raises
                // NotificationStatusId a second time for a single change.
                ID = value;
                OnPropertyChanged("NotificationStatusId");
            }
        }

        /// <summary>
        /// Gets or sets the NotificationStatus Name
        /// </summary>
        [Obsolete("As of 29 AUG 2019: User 'Name' instead")]
        [IgnoreDataMember]
        public string NotificationStatusName
        {
            // Alias of Name. It is excluded from the data contract, so the name is serialized
            // once, under Name.
            get => Name;
            set
            {
                if (string.Equals(NotificationStatusName, value, StringComparison.Ordinal)) return;
                // Goes through Name so that the MaxLength and Required rules and both
                // notifications apply; the next line raises NotificationStatusName again.
                Name = value;
                OnPropertyChanged("NotificationStatusName");
            }
        }

        /// <summary>
        /// Gets or sets the NotificationStatus description
        /// </summary>
        [MaxLength(50)]
        [DataMember]
        public string Description
        {
            // Capped at 50 characters by MaxLength; unlike Name it is optional, so null or empty
            // passes validation.
            get => description;
            set
            {
                if (string.Equals(description, value, StringComparison.Ordinal)) return;
                description = value;
                OnPropertyChanged("Description");
            }
        }

        /// <summary>
        /// Gets or sets the NotificationStatus UseToRisk
        /// </summary>
        [DataMember]
        public bool UseToRisk
        {
            get => useToRisk;
            set
            {
                // Flags compare by value, so setting the current flag again raises nothing.
                if (useToRisk == value) return;
                useToRisk = value;
                OnPropertyChanged("UseToRisk");
            }
        }

        /// <summary>
        /// Gets or sets the creation date of the NotificationStatus
        /// </summary>
        [DataMember]
        public DateTime CreatedTimestamp
        {
            get => createdTimestamp;
            set
            {
                // Compared by ticks only; a change in DateTime.Kind alone raises no event.
                if (DateTime.Equals(createdTimestamp, value)) return;
                createdTimestamp = value;
                OnPropertyChanged("CreatedTimestamp");
            }
        }

        /// <summary>
        /// Gets or sets the update date of the NotificationStatus
        /// </summary>
        [DataMember]
        public DateTime? UpdatedTimestamp
        {
            get => updatedTimestamp;
            set
            {
                // Null-aware: null means no update has been recorded, and two nulls count as
                // equal.
                if (Nullable.Equals(UpdatedTimestamp, value)) return;
                updatedTimestamp = value;
                OnPropertyChanged("UpdatedTimestamp");
            }
        }

        /// <summary>
        /// Gets or sets the NotificationStatus CreatedBy
        /// </summary>
        [DataMember]
        public int? CreatedBy
        {
            get => createdBy;
            set
            {
                // Null-aware: a null creator id differs from 0.
                if (Nullable.Equals(CreatedBy, value)) return;
                createdBy = value;
                OnPropertyChanged("CreatedBy");
            }
        }

        /// <summary>
        /// Gets or sets the NotificationStatus CreatedByName
        /// </summary>
        [DataMember]
        public string CreatedByName
        {
            get => createdByName;
            set
            {
                // Ordinal comparison of the display name; it is stored apart from CreatedBy, and
                // neither updates the other.
                if (string.Equals(createdByName, value, StringComparison.Ordinal)) return;
                createdByName = value;
                OnPropertyChanged("CreatedByName");
            }
        }

        /// <summary>
        /// Gets or sets the NotificationStatus UpdatedBy
        /// </summary>
        [DataMember]
        public int? UpdatedBy
        {
            get => updatedBy;
            set
            {
                // Null-aware: a null updater id differs from 0.
                if (Nullable.Equals(UpdatedBy, value)) return;
                updatedBy = value;
                OnPropertyChanged("UpdatedBy");
            }
        }

        /// <summary>
        /// Gets or sets the NotificationStatus UpdatedByName
        /// </summary>
        [DataMember]
        public string UpdatedByName
        {
            get => updatedByName;
            set
            {
                // Ordinal comparison; it is stored apart from UpdatedBy.
                if (string.Equals(updatedByName, value, StringComparison.Ordinal)) return;
                updatedByName = value;
                OnPropertyChanged("UpdatedByName");
            }
        }

        /// <summary>
        /// Gets or sets the NotificationStatus ShowToCheckList
        /// </summary>
        [DataMember]
        public bool ShowToCheckList
        {
            get => showToCheckList;
            set
            {
                // Flags compare by value, so setting the current flag again raises nothing.
                if (showToCheckList == value) return;
                showToCheckList = value;
                OnPropertyChanged("ShowToCheckList");
            }
        }

        /// <summary>
        /// Gets or sets the NotificationStatus IsOpenStatus
        /// </summary>
        [DataMember]
        public bool IsOpenStatus
        {
            get => isOpenStatus;
            set
            {
                // Flags compare by value, so setting the current flag again raises nothing.
                if (isOpenStatus == value) return;
                isOpenStatus = value;
                OnPropertyChanged("IsOpenStatus");
            }
        }
    }
}
