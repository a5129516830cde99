/*
 * Holds one solution record as a serializable model that raises change notifications. Each public
 * property wraps a private field. Its setter returns early when the new value equals the stored
 * one; otherwise it stores the value and calls the inherited OnPropertyChanged with the property's
 * name. ProblemID and CauseID are nullable keys that sit beside the Problem and Cause texts. Name
 * carries validation attributes, but no setter ever rejects a value, so any text is stored as
 * given.
 */
namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// With DataContract, only members marked DataMember are serialized. All eight properties here
    /// are marked and the private fields are not, so the wire shape follows the property names.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class SolutionDTO : Ralronix.Domain.Common.DataValidatingModel, Ralronix.Domain.Interface.IItem, Quaveno.Service.Shared.Common.IEntity, Quaveno.Service.Shared.Common.IEntity<int>, Quaveno.Service.Shared.Common.IName
    {
        /// <summary>
        /// DebuggerBrowsable Never hides each backing field in the debugger, so only the property
        /// shows. Every field here is assigned only inside its own property setter.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int id;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string name;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Nullable<int> problemID;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string problem;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Nullable<int> causeID;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string cause;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string editedByName;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.DateTime editedTimestamp;
        
        /// <summary>
        /// AutoGenerateField=false keeps ID out of automatically generated fields and columns. The
        /// setter compares with ==, so reassigning the same key raises no notification.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField=false)]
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
        /// Required with AllowEmptyStrings=false makes null, empty or whitespace-only text fail
        /// validation, and MaxLength fails anything over 4000 characters. The label is looked up
        /// under the "Name" key in GalraTec.Strings. The setter does not check these rules, so a
        /// 5000-character value is still stored and notified.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=false)]
        [System.ComponentModel.DataAnnotations.MaxLength(4000)]
        [System.ComponentModel.DataAnnotations.Display(Name="Name", ResourceType=typeof(GalraTec.Strings))]
        public string Name {
            get {
                return this.name;
            }
            set {
                // The ordinal comparison is case-sensitive, so changing "abc" to "ABC" counts as a
                // change and notifies. Assigning null over null is equal and returns early.
                if ((string.Equals(this.name, value, System.StringComparison.Ordinal) == true)) {
                    return;
                }
                this.name = value;
                this.OnPropertyChanged("Name");
            }
        }
        
        /// <summary>
        /// The nullable key is hidden from generated fields; the readable counterpart shown to
        /// users is the Problem text below.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField=false)]
        public System.Nullable<int> ProblemID {
            get {
                return this.problemID;
            }
            set {
                // Nullable Equals treats null against null as equal, but null against 5 as
                // different, which stores the value and notifies. The comparison reads through the
                // getter, which returns the same field.
                if ((this.ProblemID.Equals(value) == true)) {
                    return;
                }
                this.problemID = value;
                this.OnPropertyChanged("ProblemID");
            }
        }
        
        [System.Runtime.Serialization.DataMember]
        [System.ComponentModel.DataAnnotations.Display(Name="Problem", ResourceType=typeof(GalraTec.Strings))]
        public string Problem {
            get {
                return this.problem;
            }
            set {
                if ((string.Equals(this.problem, value, System.StringComparison.Ordinal) == true)) {
                    return;
                }
                this.problem = value;
                this.OnPropertyChanged("Problem");
            }
        }
        
        /// <summary>
        /// CauseID pairs with Cause in the same way ProblemID pairs with Problem: a hidden nullable
        /// key next to a labelled text.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField=false)]
        public System.Nullable<int> CauseID {
            get {
                return this.causeID;
            }
            set {
                if ((this.CauseID.Equals(value) == true)) {
                    return;
                }
                this.causeID = value;
                this.OnPropertyChanged("CauseID");
            }
        }
        
        [System.Runtime.Serialization.DataMember]
        [System.ComponentModel.DataAnnotations.Display(Name="Cause", ResourceType=typeof(GalraTec.Strings))]
        public string Cause {
            get {
                return this.cause;
            }
            set {
                if ((string.Equals(this.cause, value, System.StringComparison.Ordinal) == true)) {
                    return;
                }
                this.cause = value;
                this.OnPropertyChanged("Cause");
            }
        }
        
        [System.Runtime.Serialization.DataMember]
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
        
        [System.Runtime.Serialization.DataMember]
        [System.ComponentModel.DataAnnotations.Display(Name="EditedTimestamp", ResourceType=typeof(GalraTec.Strings))]
        public System.DateTime EditedTimestamp {
            get {
                return this.editedTimestamp;
            }
            set {
                // DateTime.Equals compares ticks only. Assigning the same instant with a different
                // Kind therefore returns early and keeps the old Kind.
                if ((this.editedTimestamp.Equals(value) == true)) {
                    return;
                }
                this.editedTimestamp = value;
                this.OnPropertyChanged("EditedTimestamp");
            }
        }
    }
}
