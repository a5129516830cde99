/*
 * Describes one option of a startup menu as a serializable model that raises change notifications.
 * Every property is a DataMember backed by a private field. Each setter returns early on an
 * unchanged value; otherwise it stores the value and calls OnPropertyChanged with the property's
 * name. Unlike the solution and supplier models, it implements none of the entity or name
 * interfaces and carries no Required or MaxLength attributes.
 */
namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// All eight properties are marked DataMember, so each one is serialized under its property
    /// name.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class StartupMenuOptionDTO : Ralronix.Domain.Common.DataValidatingModel
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int id;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int startupMenuID;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int applicationId;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string name;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte order;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int editedBy;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string editedByName;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.DateTime editedTimestamp;
        
        /// <summary>
        /// ID has no Display attribute, so unlike SolutionDTO.ID it is not marked
        /// AutoGenerateField=false.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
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
        /// StartupMenuID and Name both take their label from the "StartupMenu" key, so the numeric
        /// key and the text share one caption.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.ComponentModel.DataAnnotations.Display(Name="StartupMenu", ResourceType=typeof(GalraTec.Strings))]
        public int StartupMenuID {
            get {
                return this.startupMenuID;
            }
            set {
                if ((this.startupMenuID == value)) {
                    return;
                }
                this.startupMenuID = value;
                this.OnPropertyChanged("StartupMenuID");
            }
        }
        
        /// <summary>
        /// ApplicationId has no Display attribute, so no resource label is attached to it.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int ApplicationId {
            get {
                return this.applicationId;
            }
            set {
                if ((this.applicationId == value)) {
                    return;
                }
                this.applicationId = value;
                this.OnPropertyChanged("ApplicationId");
            }
        }
        
        [System.Runtime.Serialization.DataMember]
        [System.ComponentModel.DataAnnotations.Display(Name="StartupMenu", ResourceType=typeof(GalraTec.Strings))]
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
        /// Order is a byte, limited to 0 through 255. A caller holding an int must cast it, and in
        /// the default unchecked context (byte)256 becomes 0.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.ComponentModel.DataAnnotations.Display(Name="Order", ResourceType=typeof(GalraTec.Strings))]
        public byte Order {
            get {
                return this.order;
            }
            set {
                if ((this.order == value)) {
                    return;
                }
                this.order = value;
                this.OnPropertyChanged("Order");
            }
        }
        
        /// <summary>
        /// EditedBy holds the numeric editor key and EditedByName holds the text, and both use the
        /// "EditedBy" label. Each setter notifies on its own, so updating both raises two
        /// notifications.
        /// </summary>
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
                // The comparison is ordinal and case-sensitive, so "Ann" replaced by "ann"
                // notifies, while null replaced by null does not.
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
                // Equality is by ticks alone, so a value that differs only in DateTimeKind is
                // ignored and the stored Kind stays.
                if ((this.editedTimestamp.Equals(value) == true)) {
                    return;
                }
                this.editedTimestamp = value;
                this.OnPropertyChanged("EditedTimestamp");
            }
        }
    }
}
