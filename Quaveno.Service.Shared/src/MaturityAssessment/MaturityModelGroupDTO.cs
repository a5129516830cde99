/*
 * Holds one group of a maturity model as a bindable data object. It carries the group's own
 * fields, the full GroupItems list, and two change lists: item objects to upsert and integers for
 * items to delete. Every setter compares the incoming value with its backing field and returns
 * early when they are equal, so OnPropertyChanged runs only on a real change. Validation rules and
 * labels are declared as data-annotation attributes, and each label key is looked up on Strings.
 */
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Newtonsoft.Json;
using Quaveno.Service.Shared.Common;
using GalraTec;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.MaturityAssessment
{
    public class MaturityModelGroupDTO : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        private int id;
        private string name;
        private int maturityModelID;
        private int order;
        /// <summary>
        /// A new group starts with factor 0, while a new item starts at 1. Factor's [Required] can
        /// never fail on a float, so 0 passes validation.
        /// </summary>
        private float factor;
        /// <summary>
        /// A new group starts disabled, while a new item starts enabled.
        /// </summary>
        private bool enabled;
        private IList<MaturityModelGroupItemDTO> groupItems;
        private IList<MaturityModelGroupItemDTO> groupItemsToUpsert;
        private IList<int> groupItemsToDelete;
        private int editedBy;
        private string editedByName;
        private DateTime editedTimestamp;

        [DataMember]
        public int ID
        {
            get => id;
            set
            {
                if (id == value) return;
                id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// By default [Required] rejects null, empty and whitespace-only names. There is no length
        /// cap here, unlike the item's Name, which allows at most 50 characters.
        /// </summary>
        [DataMember]
        [Required]
        [Display(Name = "Group", ResourceType = typeof(Strings))]
        public string Name
        {
            get => name;
            set
            {
                // Ordinal comparison is case-sensitive. Changing "group" to "Group" raises a
                // notification, while setting null over null does not.
                if (string.Equals(name, value, StringComparison.Ordinal)) return;
                name = value;
                OnPropertyChanged(nameof(Name));
            }
        }
        [DataMember]
        [Display(Name = "Model", ResourceType = typeof(Strings))]
        public int MaturityModelID
        {
            get => maturityModelID;
            set
            {
                if (maturityModelID == value) return;
                maturityModelID = value;
                OnPropertyChanged(nameof(MaturityModelID));
            }
        }
        
        [DataMember]
        [Display(Name = "Order", ResourceType = typeof(Strings))]
        public int Order
        {
            get => order;
            set
            {
                if (order == value) return;
                order = value;
                OnPropertyChanged(nameof(Order));
            }
        }
        [DataMember]
        [Required]
        [Display(Name = "Factor", ResourceType = typeof(Strings))]
        public float Factor
        {
            get => factor;
            set
            {
                // This is exact float equality. NaN never equals itself, so assigning NaN raises a
                // notification every time, even when the field already holds NaN.
                if (factor == value) return;
                factor = value;
                OnPropertyChanged(nameof(Factor));
            }
        }
        [DataMember]
        [Display(Name = "Enabled", ResourceType = typeof(Strings))]
        public bool Enabled
        {
            get => enabled;
            set
            {
                if (enabled == value) return;
                enabled = value;
                OnPropertyChanged(nameof(Enabled));
            }
        }
        [DataMember]
        [MaxLength(50)]
        [Display(Name = "GroupItem", ResourceType = typeof(Strings))]
        public IList<MaturityModelGroupItemDTO> GroupItems
        {
            get => groupItems;
            set
            {
                // For list types that don't override Equals, object.Equals compares references.
                // Assigning a new list with the same items therefore notifies, while adding to or
                // removing from the current list in place raises nothing.
                if (Equals(GroupItems, value)) return;
                groupItems = value;
                OnPropertyChanged(nameof(GroupItems));
            }
        }

        /// <summary>
        /// This list is kept apart from GroupItems and holds whole item objects. GroupItemsToDelete
        /// holds only integers, which match the int type of MaturityModelGroupItemDTO.ID.
        /// </summary>
        [DataMember]
        [Display(Name = "GroupItem", ResourceType = typeof(Strings))]
        public IList<MaturityModelGroupItemDTO> GroupItemsToUpsert
        {
            get => groupItemsToUpsert;
            set
            {
                if (Equals(GroupItemsToUpsert, value)) return;
                groupItemsToUpsert = value;
                OnPropertyChanged(nameof(GroupItemsToUpsert));
            }
        }

        [DataMember]
        [Display(Name = "GroupItem", ResourceType = typeof(Strings))]
        public IList<int> GroupItemsToDelete
        {
            get => groupItemsToDelete;
            set
            {
                if (Equals(GroupItemsToDelete, value)) return;
                groupItemsToDelete = value;
                OnPropertyChanged(nameof(GroupItemsToDelete));
            }
        }

        /// <summary>
        /// EditedBy and EditedByName are set independently, and nothing here keeps the number and
        /// the name consistent. Both use the same "EditedBy" label key.
        /// </summary>
        [DataMember]
        [Display(Name = "EditedBy", ResourceType = typeof(Strings))]
        public int EditedBy
        {
            get => editedBy;
            set
            {
                if (editedBy == value) return;
                editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        [DataMember]
        [Display(Name = "EditedBy", ResourceType = typeof(Strings))]
        public string EditedByName
        {
            get => editedByName;
            set
            {
                if (string.Equals(editedByName, value, StringComparison.Ordinal)) return;
                editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        [DataMember]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp
        {
            get => editedTimestamp;
            set
            {
                // DateTime.Equals compares ticks only and ignores Kind. A Local value and a Utc
                // value with the same ticks count as equal, so the setter returns without storing
                // the new Kind.
                if (DateTime.Equals(editedTimestamp, value)) return;
                editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
    }
}
