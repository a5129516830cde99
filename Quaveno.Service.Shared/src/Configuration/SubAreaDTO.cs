/*
 * Describes a sub-area that belongs to a parent area, holding the parent's ID and display text
 * beside its own name and its last editor and edit time, as a data contract that reports property
 * changes. Each setter compares the new value with the backing field and returns early when they
 * are equal; otherwise it stores the value and raises the inherited notification named after the
 * property. The attributes define validity: Name must be filled and short, and AreaID must be a
 * positive ID, while the setters themselves accept anything.
 */
namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Member Order runs from 1 to 7 and fixes the serialized field order.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class SubAreaDTO : Ralronix.Domain.Common.DataValidatingModel, Ralronix.Domain.Interface.IItem, Quaveno.Service.Shared.Common.IEntity, Quaveno.Service.Shared.Common.IEntity<int>, Quaveno.Service.Shared.Common.IName
    {
        /// <summary>
        /// Fields start at their type defaults, so a new instance has ID 0, AreaID 0, null strings
        /// and DateTime.MinValue until set; AreaID 0 already fails its Range check.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int id;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string name;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int areaID;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string area;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int editedBy;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string editedByName;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.DateTime editedTimestamp;
        
        /// <summary>
        /// With explicit Order values, DataContractSerializer writes members in ascending Order, so
        /// ID comes first in the payload whatever the member names.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order=1)]
        public int ID {
            get {
                return this.id;
            }
            set {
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
        [System.Runtime.Serialization.DataMember(Order=2)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=false)]
        [System.ComponentModel.DataAnnotations.Display(Name="SubArea", ResourceType=typeof(GalraTec.Strings))]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public string Name {
            get {
                return this.name;
            }
            set {
                if ((string.Equals(this.name, value, System.StringComparison.Ordinal) == true)) {
                    return;
                }
                this.name = value;
                this.OnPropertyChanged("Name");
            }
        }
        
        /// <summary>
        /// Required alone never fails on an int, since it can't be null; the Range from 1 to
        /// int.MaxValue is what rejects the default 0 and reports it with the field-is-required
        /// message.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order=3)]
        [System.ComponentModel.DataAnnotations.Display(Name="Area", ResourceType=typeof(GalraTec.Strings))]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.Range(1, 2147483647, ErrorMessageResourceName="XFieldIsRequired", ErrorMessageResourceType=typeof(GalraTec.Strings))]
        public int AreaID {
            get {
                return this.areaID;
            }
            set {
                // The setter stores 0 or a negative AreaID without complaint, and only a
                // validation pass reports it; for example, AreaID 3 passes, while 0 and -2 fail
                // the Range from 1 to 2147483647.
                if ((this.areaID == value)) {
                    return;
                }
                this.areaID = value;
                // Changing AreaID does not touch Area, so code that changes the ID must also set
                // the matching Area text itself when the two are shown together.
                this.OnPropertyChanged("AreaID");
            }
        }
        
        /// <summary>
        /// Area is a display text that travels next to AreaID; the setter does not check that it
        /// matches the ID.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order=4)]
        [System.ComponentModel.DataAnnotations.Display(Name="Area", ResourceType=typeof(GalraTec.Strings))]
        public string Area {
            get {
                return this.area;
            }
            set {
                // Null and empty differ under ordinal equality, so replacing a null Area with an
                // empty string counts as a change and raises a notification.
                if ((string.Equals(this.area, value, System.StringComparison.Ordinal) == true)) {
                    return;
                }
                this.area = value;
                this.OnPropertyChanged("Area");
            }
        }
        
        /// <summary>
        /// EditedBy is a plain int with no range check, so 0 is accepted.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order=5)]
        [System.ComponentModel.DataAnnotations.Display(Name="EditedBy", ResourceType=typeof(GalraTec.Strings))]
        public int EditedBy {
            get {
                return this.editedBy;
            }
            set {
                if ((this.editedBy == value)) {
                    return;
                }
                this.editedBy = value;
                this.OnPropertyChanged("EditedBy");
            }
        }
        
        [System.Runtime.Serialization.DataMember(Order=6)]
        [System.ComponentModel.DataAnnotations.Display(Name="EditedBy", ResourceType=typeof(GalraTec.Strings))]
        public string EditedByName {
            get {
                return this.editedByName;
            }
            set {
                // EditedBy and EditedByName go through separate setters, so setting both for one
                // edit raises two notifications, one per property.
                if ((string.Equals(this.editedByName, value, System.StringComparison.Ordinal) == true)) {
                    return;
                }
                this.editedByName = value;
                this.OnPropertyChanged("EditedByName");
            }
        }
        
        [System.Runtime.Serialization.DataMember(Order=7)]
        [System.ComponentModel.DataAnnotations.Display(Name="EditedTimestamp", ResourceType=typeof(GalraTec.Strings))]
        public System.DateTime EditedTimestamp {
            get {
                return this.editedTimestamp;
            }
            set {
                // Equality is on ticks, so a timestamp equal to the stored one raises nothing,
                // while one differing by a single tick notifies.
                if ((this.editedTimestamp.Equals(value) == true)) {
                    return;
                }
                this.editedTimestamp = value;
                this.OnPropertyChanged("EditedTimestamp");
            }
        }
    }
}
