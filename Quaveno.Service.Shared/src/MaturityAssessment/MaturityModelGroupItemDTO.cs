/*
 * Describes one item inside a maturity model group. It links to its group through
 * MaturityModelGroupID and to an option through MaturityModelOptionID, and carries an order, a
 * factor, an enabled flag and EditedBy, EditedByName and EditedTimestamp fields. Instances fill
 * the group DTO's GroupItems and GroupItemsToUpsert lists. As in the group, each setter returns
 * early on an unchanged value before calling OnPropertyChanged, and validation is declared through
 * attributes.
 */
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Newtonsoft.Json;
using Quaveno.Service.Shared.Common;
using GalraTec;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.MaturityAssessment
{
    public class MaturityModelGroupItemDTO : DataValidatingModel, IItem, IEntity, IEntity<int>, IName, IOrderable
    {
        private int id;
        private string name;
        private int maturityModelGroupID;
        private int maturityModelOptionID;
        private int order;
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
        /// A name must be non-blank and at most 50 characters, so a 51-character name fails
        /// validation.
        /// </summary>
        [DataMember]
        [Required]
        [MaxLength(50)]
        [Display(Name = "Item", ResourceType = typeof(Strings))]
        public string Name
        {
            get => name;
            set
            {
                if (string.Equals(name, value, StringComparison.Ordinal)) return;
                name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        [DataMember]
        [Display(Name = "Group", ResourceType = typeof(Strings))]
        public int MaturityModelGroupID
        {
            get => maturityModelGroupID;
            set
            {
                // The group link has no Required or Range rule, so the default 0 passes
                // validation, unlike the option link below.
                if (maturityModelGroupID == value) return;
                maturityModelGroupID = value;
                OnPropertyChanged(nameof(MaturityModelGroupID));
            }
        }
        /// <summary>
        /// [Required] alone never fails on an int because an int cannot be null. The Range starting
        /// at 1 is what rejects the default 0 (and any negative value), using the XFieldIsRequired
        /// message, so an item with no option set is invalid.
        /// </summary>
        [DataMember]
        [Required]
        [Range(1, int.MaxValue, ErrorMessageResourceName = "XFieldIsRequired", ErrorMessageResourceType = typeof(Strings))]
        [Display(Name = "Option", ResourceType = typeof(Strings))]
        public int MaturityModelOptionID
        {
            get => maturityModelOptionID;
            set
            {
                if (maturityModelOptionID == value) return;
                maturityModelOptionID = value;
                OnPropertyChanged(nameof(MaturityModelOptionID));
            }
        }
        /// <summary>
        /// Order has no range rule, so 0 and negative values both pass validation.
        /// </summary>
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
        /// <summary>
        /// Unlike the group DTO, which starts at 0, a new item starts with factor 1.
        /// </summary>
        private float factor = 1;
        [DataMember]
        [Required]
        [Display(Name = "Factor", ResourceType = typeof(Strings))]
        public float Factor
        {
            get => factor;
            set
            {
                // This is exact float comparison. Assigning NaN always notifies, because NaN never
                // equals itself.
                if (factor == value) return;
                factor = value;
                OnPropertyChanged(nameof(Factor));
            }
        }
        /// <summary>
        /// Unlike the group DTO, a new item starts enabled.
        /// </summary>
        private bool enabled = true;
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
                // Ticks alone are compared. Setting the same instant with a different Kind is
                // treated as no change and leaves the stored Kind as it was.
                if (DateTime.Equals(editedTimestamp, value)) return;
                editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
    }
}
