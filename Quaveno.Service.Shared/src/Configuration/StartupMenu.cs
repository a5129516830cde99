/*
 * Carries one startup menu entry (its ID and display name, plus who last edited it and when) as a
 * data contract that reports each property change. Every setter follows one pattern: it compares
 * the incoming value with the backing field and returns early when they are equal; otherwise it
 * stores the value and raises the inherited change notification under the property's own name.
 * Validation attributes sit on Name only, so the other members take any value their type allows.
 */
namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Members carry explicit Order values, so the serialized order is ID, Name, EditedBy,
    /// EditedByName, EditedTimestamp whatever the declaration order.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class StartupMenu : Ralronix.Domain.Common.DataValidatingModel, Ralronix.Domain.Interface.IItem, Quaveno.Service.Shared.Common.IEntity, Quaveno.Service.Shared.Common.IEntity<int>, Quaveno.Service.Shared.Common.IName
    {
        /// <summary>
        /// Backing fields are hidden from debugger variable views, so the debugger shows the public
        /// properties instead; within this class they are written only through the setters below,
        /// so every change passes the equality check.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int id;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string name;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int editedBy;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string editedByName;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.DateTime editedTimestamp;
        
        /// <summary>
        /// ID carries no validation attributes, so the default 0 and negative values pass
        /// validation and serialize like any other value.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order=1)]
        public int ID {
            get {
                return this.id;
            }
            set {
                // The early return keeps a repeated assignment silent; without it, listeners would
                // be told of a change on every set, even to the same value.
                if ((this.id == value)) {
                    return;
                }
                this.id = value;
                // The string passed must match the property name exactly; after a rename, a stale
                // string would notify under a name no listener knows.
                this.OnPropertyChanged("ID");
            }
        }
        
        /// <summary>
        /// IsRequired makes deserialization fail when Name is absent from the payload, apart from
        /// the Required check, which also rejects empty or whitespace names; names are capped at 50
        /// characters.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order=2, IsRequired=true)]
        [System.ComponentModel.DataAnnotations.Display(Name="StartupMenu", ResourceType=typeof(GalraTec.Strings))]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=false)]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public string Name {
            get {
                return this.name;
            }
            set {
                // Under ordinal comparison, going from "Menu" to "menu" stores and notifies, but
                // assigning an equal string, or null over null, does not.
                if ((string.Equals(this.name, value, System.StringComparison.Ordinal) == true)) {
                    return;
                }
                this.name = value;
                this.OnPropertyChanged("Name");
            }
        }
        
        /// <summary>
        /// EditedBy and EditedByName share the same display label; the numeric ID and the name are
        /// set separately, and neither setter touches the other.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order=3)]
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
        
        [System.Runtime.Serialization.DataMember(Order=4)]
        [System.ComponentModel.DataAnnotations.Display(Name="EditedBy", ResourceType=typeof(GalraTec.Strings))]
        public string EditedByName {
            get {
                return this.editedByName;
            }
            set {
                if ((string.Equals(this.editedByName, value, System.StringComparison.Ordinal) == true)) {
                    return;
                }
                this.editedByName = value;
                this.OnPropertyChanged("EditedByName");
            }
        }
        
        [System.Runtime.Serialization.DataMember(Order=5)]
        [System.ComponentModel.DataAnnotations.Display(Name="EditedTimestamp", ResourceType=typeof(GalraTec.Strings))]
        public System.DateTime EditedTimestamp {
            get {
                return this.editedTimestamp;
            }
            set {
                // DateTime.Equals compares ticks, so two timestamps only one tick apart count as
                // different and raise a notification.
                if ((this.editedTimestamp.Equals(value) == true)) {
                    return;
                }
                this.editedTimestamp = value;
                this.OnPropertyChanged("EditedTimestamp");
            }
        }
    }
}
