/*
 * Describes a sub-category inside a parent category. It carries the parent's ID and display text,
 * a flag for the LbkNotes option, the last editor and edit time, and a rating object; it is the
 * only record here that also implements IRatable. Every setter compares the new value with its
 * backing field and returns early when they are equal; otherwise it stores the value and raises
 * the inherited notification under the property's name. Validity is declared with attributes: Name
 * must be filled and short, CategoryID must be positive, and the remaining members accept any
 * value their type allows.
 */
namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Unlike the other records here, this class has no DataContract attribute, so the DataMember
    /// attributes on its members may not govern how it is serialized.
    /// </summary>
    public class SubCategory : Ralronix.Domain.Common.DataValidatingModel, Ralronix.Domain.Interface.IItem, Quaveno.Service.Shared.Common.IEntity, Quaveno.Service.Shared.Common.IEntity<int>, Quaveno.Service.Shared.Common.IName, Quaveno.Service.Shared.Common.IRatable
    {
        /// <summary>
        /// Backing fields hold type defaults until set: ID and CategoryID are 0, LBKNotesEnable is
        /// false, the strings and the rating are null, and the timestamp is DateTime.MinValue.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int id;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string name;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int categoryID;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string category;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool lbkNotesEnable;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int editedBy;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string editedByName;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.DateTime editedTimestamp;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Quaveno.Service.Shared.Common.RatingDTO rating;
        
        /// <summary>
        /// ID carries no validation attributes, so the default 0 and negative IDs pass validation.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int ID {
            get {
                return this.id;
            }
            set {
                // An equal ID returns early, so assigning the same ID again leaves listeners
                // unnotified.
                if ((this.id == value)) {
                    return;
                }
                this.id = value;
                this.OnPropertyChanged("ID");
            }
        }
        
        /// <summary>
        /// Name must be non-blank and at most 50 characters.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=false)]
        [System.ComponentModel.DataAnnotations.Display(Name="SubCategory", ResourceType=typeof(GalraTec.Strings))]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public string Name {
            get {
                return this.name;
            }
            set {
                // Under ordinal comparison, going from "Fans" to "fans" notifies, while
                // reassigning the same text, or null over null, does not.
                if ((string.Equals(this.name, value, System.StringComparison.Ordinal) == true)) {
                    return;
                }
                this.name = value;
                this.OnPropertyChanged("Name");
            }
        }
        
        /// <summary>
        /// Range starting at 1 is what makes a category mandatory: a new instance has CategoryID 0
        /// and fails validation with the field-is-required message until a real ID is set.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.Display(Name="Category", ResourceType=typeof(GalraTec.Strings))]
        [System.ComponentModel.DataAnnotations.Range(1, 2147483647, ErrorMessageResourceName="XFieldIsRequired", ErrorMessageResourceType=typeof(GalraTec.Strings))]
        public int CategoryID {
            get {
                return this.categoryID;
            }
            set {
                // The setter accepts any int: -1 or 0 is stored and notified just like 12, and
                // only a validation pass against the Range rejects the first two.
                if ((this.categoryID == value)) {
                    return;
                }
                this.categoryID = value;
                this.OnPropertyChanged("CategoryID");
            }
        }
        
        [System.Runtime.Serialization.DataMember]
        [System.ComponentModel.DataAnnotations.Display(Name="Category", ResourceType=typeof(GalraTec.Strings))]
        public string Category {
            get {
                return this.category;
            }
            set {
                if ((string.Equals(this.category, value, System.StringComparison.Ordinal) == true)) {
                    return;
                }
                // Category is not derived from CategoryID, so code that sets one must set the
                // other itself if the text is shown next to the ID.
                this.category = value;
                this.OnPropertyChanged("Category");
            }
        }
        
        /// <summary>
        /// Required on a bool never fails, because a bool is always true or false; false is the
        /// default and counts as valid.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.Display(Name="LbkNotes", ResourceType=typeof(GalraTec.Strings))]
        public bool LBKNotesEnable {
            get {
                return this.lbkNotesEnable;
            }
            set {
                // A bool has only two values, so every real change is a flip between true and
                // false, and each flip notifies once.
                if ((this.lbkNotesEnable == value)) {
                    return;
                }
                this.lbkNotesEnable = value;
                this.OnPropertyChanged("LBKNotesEnable");
            }
        }
        
        [System.Runtime.Serialization.DataMember]
        [System.ComponentModel.DataAnnotations.Display(Name="EditedBy", ResourceType=typeof(GalraTec.Strings))]
        public int EditedBy {
            get {
                return this.editedBy;
            }
            set {
                if ((this.editedBy == value)) {
                    return;
                }
                // EditedBy carries no Range, so 0 or a negative editor ID passes validation.
                this.editedBy = value;
                this.OnPropertyChanged("EditedBy");
            }
        }
        
        [System.Runtime.Serialization.DataMember]
        [System.ComponentModel.DataAnnotations.Display(Name="EditedBy", ResourceType=typeof(GalraTec.Strings))]
        public string EditedByName {
            get {
                return this.editedByName;
            }
            set {
                // Setting EditedBy and EditedByName together raises two notifications, one per
                // setter, because neither setter updates the other.
                if ((string.Equals(this.editedByName, value, System.StringComparison.Ordinal) == true)) {
                    return;
                }
                this.editedByName = value;
                this.OnPropertyChanged("EditedByName");
            }
        }
        
        [System.Runtime.Serialization.DataMember]
        [System.ComponentModel.DataAnnotations.Display(Name="EditedTimestamp", ResourceType=typeof(GalraTec.Strings))]
        public System.DateTime EditedTimestamp {
            get {
                return this.editedTimestamp;
            }
            set {
                // DateTime.Equals compares ticks, so a timestamp one tick away from the stored
                // value counts as a change and notifies.
                if ((this.editedTimestamp.Equals(value) == true)) {
                    return;
                }
                this.editedTimestamp = value;
                this.OnPropertyChanged("EditedTimestamp");
            }
        }
        
        /// <summary>
        /// Rating is a reference, so object.Equals applies RatingDTO's own equality if it overrides
        /// Equals and reference identity if it does not; changing fields inside the same instance
        /// never raises a Rating change.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.ComponentModel.DataAnnotations.Display(Name="Rating", ResourceType=typeof(GalraTec.Strings))]
        public Quaveno.Service.Shared.Common.RatingDTO Rating {
            get {
                return this.rating;
            }
            set {
                // object.Equals returns true for null over null and false when only one side is
                // null, so clearing a set rating, or setting one on a cleared field, both raise a
                // notification.
                if ((object.Equals(this.rating, value) == true)) {
                    return;
                }
                this.rating = value;
                this.OnPropertyChanged("Rating");
            }
        }
    }
}
