using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Core.RiskBasedMaintenance
{
    /// <summary>
    /// Class generated for edit table NotificationStatus
    /// </summary>
    [DataContract]
    public class NotificationStatusEdit : DataValidatingModel, IDescribedItem, IEntity
    {
        /// <summary>
        /// local field for ID
        /// </summary>
        int id;
        /// <summary>
        /// local field for Name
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
        [DataMember]
        public int ID
        {
            // Unlike NotificationStatus, this edit record serializes ID directly and has no legacy
            // alias.
            get => id;
            set
            {
                if (id == value) return;
                id = value;
                // Only ID is raised here; this record has no NotificationStatusId name to keep in
                // step.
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
            // Required with AllowEmptyStrings false, so both null and "" fail validation; the
            // length is capped at 50.
            get => name;
            set
            {
                // Ordinal comparison: a change in letter case alone still counts as a change.
                if (string.Equals(name, value, StringComparison.Ordinal)) return;
                name = value;
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Gets or sets the NotificationStatus description
        /// </summary>
        [MaxLength(50)]
        [DataMember]
        public string Description
        {
            // Capped at 50 characters but optional; null and "" both pass validation.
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
