/*
 * Defines three serializable records, Catalog, Category and Consequence, and the edit shapes they
 * convert to, all built on DataValidatingModel. Every property setter compares the new value with
 * the stored one and returns early when they are equal, so OnPropertyChanged is called only on a
 * real change. Strings compare ordinally, nullable ints by value with null equal to null, and
 * timestamps through Equals. The full records carry creator, updater and timestamp fields. Each
 * implicit conversion copies only the editable fields into a fresh edit object and leaves those
 * audit fields behind.
 */
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    /// <summary>
    /// Catalog record with id, name, description and audit fields. Assigning it to a CatalogEdit
    /// variable runs the implicit conversion at the end of the class.
    /// </summary>
    [DataContract()]
    public class Catalog : DataValidatingModel, IItem
    {
        /// <summary>
        /// Backing fields for the properties below. DataMember sits on the properties, not on these
        /// fields, so the serializer reads and writes through the accessors and takes the same
        /// equality check as any other caller.
        /// </summary>
        private int ID_;
        private string Name_;
        private string Description_;
        private int? UpdatedBy_;
        private string UpdatedByName_;
        private DateTime? UpdatedTimestamp_;
        private int? CreatedBy_;
        private string CreatedByName_;
        private DateTime CreatedTimestamp_;

        [DataMember]
        public int ID
        {
            get => ID_;
            // A repeated ID leaves the object unchanged and raises no notification. For example,
            // setting 5 and then 5 again calls OnPropertyChanged only once.
            set { if (ID_ == value) return; ID_ = value; OnPropertyChanged(nameof(ID)); }
        }

        /// <summary>
        /// Required with AllowEmptyStrings false treats null, empty and whitespace-only names as
        /// missing, and MaxLength limits the name to 50 characters. These attributes only declare
        /// the rules; whatever runs validation has to read them.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        [DataMember]
        public string Name
        {
            get => Name_;
            // The ordinal comparison is case-sensitive. Changing "Pump" to "pump" counts as a
            // change and notifies, while assigning "Pump" again does nothing.
            set { if (string.Equals(Name_, value, StringComparison.Ordinal)) return; Name_ = value; OnPropertyChanged(nameof(Name)); }
        }

        /// <summary>
        /// Description has the 50-character limit but no Required attribute, so null passes.
        /// </summary>
        [DataMember]
        [MaxLength(50)]
        public string Description
        {
            get => Description_;
            set { if (string.Equals(Description_, value, StringComparison.Ordinal)) return; Description_ = value; OnPropertyChanged(nameof(Description)); }
        }

        [DataMember]
        public int? UpdatedBy
        {
            get => UpdatedBy_;
            // With nullable ints, null compared with null is equal and skips the update, while
            // null against 0 counts as a change.
            set { if (UpdatedBy_ == value) return; UpdatedBy_ = value; OnPropertyChanged(nameof(UpdatedBy)); }
        }

        [DataMember]
        public string UpdatedByName
        {
            get => UpdatedByName_;
            set { if (string.Equals(UpdatedByName_, value, StringComparison.Ordinal)) return; UpdatedByName_ = value; OnPropertyChanged(nameof(UpdatedByName)); }
        }

        [DataMember]
        public DateTime? UpdatedTimestamp
        {
            get => UpdatedTimestamp_;
            // Nullable Equals treats two nulls as equal. For two values, DateTime equality
            // compares ticks only, so a timestamp that differs only in Kind is ignored and the
            // stored Kind stays.
            set { if (UpdatedTimestamp_.Equals(value)) return; UpdatedTimestamp_ = value; OnPropertyChanged(nameof(UpdatedTimestamp)); }
        }

        [DataMember]
        public int? CreatedBy
        {
            get => CreatedBy_;
            set { if (CreatedBy_ == value) return; CreatedBy_ = value; OnPropertyChanged(nameof(CreatedBy)); }
        }

        [DataMember]
        public string CreatedByName
        {
            get => CreatedByName_;
            set { if (string.Equals(CreatedByName_, value, StringComparison.Ordinal)) return; CreatedByName_ = value; OnPropertyChanged(nameof(CreatedByName)); }
        }

        [DataMember]
        public DateTime CreatedTimestamp
        {
            get => CreatedTimestamp_;
            // CreatedTimestamp is not nullable, so a record that was never given one holds
            // DateTime.MinValue rather than null.
            set { if (CreatedTimestamp_.Equals(value)) return; CreatedTimestamp_ = value; OnPropertyChanged(nameof(CreatedTimestamp)); }
        }

        /// <summary>
        /// Copies only ID, Name and Description into a new CatalogEdit, and no audit field is
        /// carried. The initializer runs the edit object's setters, so values equal to the
        /// defaults, 0 or null, raise no notification there. A null Catalog makes the conversion
        /// throw NullReferenceException when item.ID is read.
        /// </summary>
        static public implicit operator CatalogEdit(Catalog item) => new CatalogEdit
        {
            ID = item.ID,
            Name = item.Name,
            Description = item.Description
        };
    }

    /// <summary>
    /// Editable subset of Catalog with the same Name and Description attributes, so a converted
    /// object is checked against identical limits. It implements IDescribedItem, where Catalog
    /// implements IItem.
    /// </summary>
    [DataContract()]
    public class CatalogEdit : DataValidatingModel, IDescribedItem
    {
        private int ID_;
        private string Name_;
        private string Description_;

        [DataMember]
        public int ID
        {
            get => ID_;
            set { if (ID_ == value) return; ID_ = value; OnPropertyChanged(nameof(ID)); }
        }

        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        [DataMember]
        public string Name
        {
            get => Name_;
            set { if (string.Equals(Name_, value, StringComparison.Ordinal)) return; Name_ = value; OnPropertyChanged(nameof(Name)); }
        }

        [DataMember]
        [MaxLength(50)]
        public string Description
        {
            get => Description_;
            set { if (string.Equals(Description_, value, StringComparison.Ordinal)) return; Description_ = value; OnPropertyChanged(nameof(Description)); }
        }
    }
    
    /// <summary>
    /// Category follows the same pattern as Catalog, with one more field, the UseToWorkPermit flag,
    /// which is also copied into CategoryEdit.
    /// </summary>
    [DataContract()]
    public class Category : DataValidatingModel, IDescribedItem
    {
        private int ID_;
        private string Name_;
        private string Description_;
        private bool UseToWorkPermit_;
        private DateTime CreatedTimestamp_;
        private DateTime? UpdatedTimestamp_;
        private int? CreatedBy_;
        private string CreatedByName_;
        private int? UpdatedBy_;
        private string UpdatedByName_;

        [DataMember]
        public int ID
        {
            get => ID_;
            set { if (ID_ == value) return; ID_ = value; OnPropertyChanged(nameof(ID)); }
        }

        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        [DataMember]
        public string Name
        {
            get => Name_;
            set { if (string.Equals(Name_, value, StringComparison.Ordinal)) return; Name_ = value; OnPropertyChanged(nameof(Name)); }
        }

        [MaxLength(50)]
        [DataMember]
        public string Description
        {
            get => Description_;
            set { if (string.Equals(Description_, value, StringComparison.Ordinal)) return; Description_ = value; OnPropertyChanged(nameof(Description)); }
        }

        /// <summary>
        /// The label comes from the ShowToWorkPermit resource key, not from the property's own
        /// name.
        /// </summary>
        [Display(Name = nameof(Strings.ShowToWorkPermit), ResourceType = typeof(Strings))]
        [DataMember]
        public bool UseToWorkPermit
        {
            get => UseToWorkPermit_;
            set { if (UseToWorkPermit_ == value) return; UseToWorkPermit_ = value; OnPropertyChanged(nameof(UseToWorkPermit)); }
        }

        [DataMember]
        public DateTime CreatedTimestamp
        {
            get => CreatedTimestamp_;
            // Same ticks-only equality as UpdatedTimestamp, so reassigning a timestamp that
            // differs only in Kind changes nothing.
            set { if (CreatedTimestamp_.Equals(value)) return; CreatedTimestamp_ = value; OnPropertyChanged(nameof(CreatedTimestamp)); }
        }

        [DataMember]
        public DateTime? UpdatedTimestamp
        {
            get => UpdatedTimestamp_;
            set { if (UpdatedTimestamp_.Equals(value)) return; UpdatedTimestamp_ = value; OnPropertyChanged(nameof(UpdatedTimestamp)); }
        }

        [DataMember]
        public int? CreatedBy
        {
            get => CreatedBy_;
            set { if (CreatedBy_ == value) return; CreatedBy_ = value; OnPropertyChanged(nameof(CreatedBy)); }
        }

        [DataMember]
        public string CreatedByName
        {
            get => CreatedByName_;
            set { if (string.Equals(CreatedByName_, value, StringComparison.Ordinal)) return; CreatedByName_ = value; OnPropertyChanged(nameof(CreatedByName)); }
        }

        [DataMember]
        public int? UpdatedBy
        {
            get => UpdatedBy_;
            set { if (UpdatedBy_ == value) return; UpdatedBy_ = value; OnPropertyChanged(nameof(UpdatedBy)); }
        }

        [DataMember]
        public string UpdatedByName
        {
            get => UpdatedByName_;
            set { if (string.Equals(UpdatedByName_, value, StringComparison.Ordinal)) return; UpdatedByName_ = value; OnPropertyChanged(nameof(UpdatedByName)); }
        }

        /// <summary>
        /// Copies the four editable fields, including UseToWorkPermit. Timestamps and creator or
        /// updater fields stay behind on the Category.
        /// </summary>
        static public implicit operator CategoryEdit(Category item) => new CategoryEdit
        {
            ID = item.ID,
            Name = item.Name,
            Description = item.Description,
            UseToWorkPermit = item.UseToWorkPermit,
        };
    }

    /// <summary>
    /// Editable Category subset. Its attributes and display label match Category's, so both present
    /// the same limits and caption.
    /// </summary>
    [DataContract()]
    public class CategoryEdit : DataValidatingModel, IDescribedItem
    {
        private int ID_;
        private string Name_;
        private string Description_;
        private bool UseToWorkPermit_;

        [DataMember]
        public int ID
        {
            get => ID_;
            set { if (ID_ == value) return; ID_ = value; OnPropertyChanged(nameof(ID)); }
        }

        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        [DataMember]
        public string Name
        {
            get => Name_;
            set { if (string.Equals(Name_, value, StringComparison.Ordinal)) return; Name_ = value; OnPropertyChanged(nameof(Name)); }
        }

        [MaxLength(50)]
        [DataMember]
        public string Description
        {
            get => Description_;
            set { if (string.Equals(Description_, value, StringComparison.Ordinal)) return; Description_ = value; OnPropertyChanged(nameof(Description)); }
        }

        [Display(Name = nameof(Strings.ShowToWorkPermit), ResourceType = typeof(Strings))]
        [DataMember]
        public bool UseToWorkPermit
        {
            get => UseToWorkPermit_;
            set { if (UseToWorkPermit_ == value) return; UseToWorkPermit_ = value; OnPropertyChanged(nameof(UseToWorkPermit)); }
        }
    }
    
    /// <summary>
    /// Consequence record with two independent booleans, UseToRisk and ShowToCheckList. Both
    /// default to false and are both copied into ConsequenceEdit.
    /// </summary>
    [DataContract()]
    public class Consequence : DataValidatingModel, IItem
    {
        private int ID_;
        private string Name_;
        private string Description_;
        private bool UseToRisk_;
        private bool ShowToCheckList_;
        private DateTime CreatedTimestamp_;
        private DateTime? UpdatedTimestamp_;
        private int? CreatedBy_;
        private string CreatedByName_;
        private int? UpdatedBy_;
        private string UpdatedByName_;

        [DataMember]
        public int ID
        {
            get => ID_;
            set { if (ID_ == value) return; ID_ = value; OnPropertyChanged(nameof(ID)); }
        }

        /// <summary>
        /// Name uses NonDefaultRequired instead of Required, and unlike the other classes it sets
        /// its display label explicitly with AutoGenerateField on.
        /// </summary>
        [DataMember]
        [NonDefaultRequired()]
        [Display(AutoGenerateField = true, Name = nameof(Strings.Name), ResourceType = typeof(Strings))]
        [MaxLength(50)]
        public string Name
        {
            get => Name_;
            set { if (string.Equals(Name_, value, StringComparison.Ordinal)) return; Name_ = value; OnPropertyChanged(nameof(Name)); }
        }

        /// <summary>
        /// Description takes its label from the Description resource key.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = true, Name = nameof(Strings.Description), ResourceType = typeof(Strings))]
        [MaxLength(50)]
        public string Description
        {
            get => Description_;
            set { if (string.Equals(Description_, value, StringComparison.Ordinal)) return; Description_ = value; OnPropertyChanged(nameof(Description)); }
        }

        /// <summary>
        /// Both flags are plain booleans with no validation attributes, so any combination,
        /// including both false, is accepted.
        /// </summary>
        [DataMember]
        public bool UseToRisk
        {
            get => UseToRisk_;
            set { if (UseToRisk_ == value) return; UseToRisk_ = value; OnPropertyChanged(nameof(UseToRisk)); }
        }

        [DataMember]
        public bool ShowToCheckList
        {
            get => ShowToCheckList_;
            set { if (ShowToCheckList_ == value) return; ShowToCheckList_ = value; OnPropertyChanged(nameof(ShowToCheckList)); }

        }

        [DataMember]
        public DateTime CreatedTimestamp
        {
            get => CreatedTimestamp_;
            set { if (CreatedTimestamp_.Equals(value)) return; CreatedTimestamp_ = value; OnPropertyChanged(nameof(CreatedTimestamp)); }
        }

        [DataMember]
        public DateTime? UpdatedTimestamp
        {
            get => UpdatedTimestamp_;
            // Same nullable handling as in Catalog: clearing an already null timestamp does
            // nothing, while clearing a set one notifies.
            set { if (UpdatedTimestamp_.Equals(value)) return; UpdatedTimestamp_ = value; OnPropertyChanged(nameof(UpdatedTimestamp)); }
        }

        [DataMember]
        public int? CreatedBy
        {
            get => CreatedBy_;
            set { if (CreatedBy_ == value) return; CreatedBy_ = value; OnPropertyChanged(nameof(CreatedBy)); }
        }

        [DataMember]
        public string CreatedByName
        {
            get => CreatedByName_;
            set { if (string.Equals(CreatedByName_,value,StringComparison.Ordinal)) return; CreatedByName_ = value; OnPropertyChanged(nameof(CreatedByName)); }
        }

        [DataMember]
        public int? UpdatedBy
        {
            get => UpdatedBy_;
            set { if (UpdatedBy_ == value) return; UpdatedBy_ = value; OnPropertyChanged(nameof(UpdatedBy)); }
        }

        [DataMember]
        public string UpdatedByName
        {
            get => UpdatedByName_;
            set { if (string.Equals(UpdatedByName_, value, StringComparison.Ordinal)) return; UpdatedByName_ = value; OnPropertyChanged(nameof(UpdatedByName)); }
        }

        /// <summary>
        /// Copies ID, Name, Description and both flags into a new ConsequenceEdit. Creator, updater
        /// and timestamp fields are dropped, and a null source throws when its first property is
        /// read.
        /// </summary>
        static public implicit operator ConsequenceEdit(Consequence item) => new ConsequenceEdit
        {
            ID = item.ID,
            Name = item.Name,
            Description = item.Description,
            UseToRisk = item.UseToRisk,
            ShowToCheckList = item.ShowToCheckList
        };
    }
}
