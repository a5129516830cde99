/*
 * Represents a supplier as a serializable model that raises change notifications, with just an
 * integer ID and a name. Each setter returns early on an unchanged value; otherwise it stores the
 * value and calls OnPropertyChanged with the property's name.
 */
namespace Quaveno.Service.Shared.Configuration
{
    [System.Runtime.Serialization.DataContract]
    public class Supplier : Ralronix.Domain.Common.DataValidatingModel, Ralronix.Domain.Interface.IItem, Quaveno.Service.Shared.Common.IEntity, Quaveno.Service.Shared.Common.IEntity<int>, Quaveno.Service.Shared.Common.IName
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int id;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string name;
        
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
        /// To pass validation, Name must be non-empty and not whitespace-only, and at most 50
        /// characters, far tighter than the 4000 allowed for a solution name. The setter still
        /// stores longer text without complaint.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=false)]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.ComponentModel.DataAnnotations.Display(Name="Supplier", ResourceType=typeof(GalraTec.Strings))]
        public string Name {
            get {
                return this.name;
            }
            set {
                // The ordinal comparison is case-sensitive, so a case-only edit counts as a change
                // and notifies.
                if ((string.Equals(this.name, value, System.StringComparison.Ordinal) == true)) {
                    return;
                }
                this.name = value;
                this.OnPropertyChanged("Name");
            }
        }
    }
}
