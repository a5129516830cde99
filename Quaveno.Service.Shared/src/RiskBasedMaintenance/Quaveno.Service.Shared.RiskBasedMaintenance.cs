#pragma warning disable CS1591


namespace Quaveno.Service.Shared.RiskBasedMaintenance {
    
    
    /// <summary>
    /// Members are serialized only where they carry DataMember; none here set Order, so
    /// DataContractSerializer writes them alphabetically by name. Besides the ID, Name, Description
    /// and UseToRisk values shared with WorkOrderUserStatusEdit, this type holds ShowToCheckList.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public class WorkOrderTypeEdit : Ralronix.Domain.Common.DataValidatingModel, Quaveno.Service.Shared.Common.IDescribedItem, Ralronix.Domain.Interface.IItem, Quaveno.Service.Shared.Common.IEntity, Quaveno.Service.Shared.Common.IEntity<int>, Quaveno.Service.Shared.Common.IName {
        
        /// <summary>
        /// Backing fields are hidden from the debugger, so inspect the properties instead. Writing
        /// a field directly skips the change check and the OnPropertyChanged call in the setter.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int IDField;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string NameField;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string DescriptionField;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool UseToRiskField;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool ShowToCheckListField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                // Setting the value already held does nothing: assigning 5 twice in a row raises
                // one notification, not two.
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    // The property name is passed as a string literal, so renaming the property
                    // means changing this literal too.
                    this.OnPropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// With AllowEmptyStrings=false, Required rejects null, "" and whitespace-only input such
        /// as "   ". MaxLength(50) rejects a 51-character name and accepts exactly 50.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=false)]
        [global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                // Ordinal comparison is case-sensitive: changing "Pump" to "pump" counts as a
                // change and notifies, while null replaced by null does not.
                if ((string.Equals(this.NameField, value, global::System.StringComparison.Ordinal) != true)) {
                    this.NameField = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        
        /// <summary>
        /// Description has no Required attribute, so null or empty passes; MaxLength only checks
        /// length and ignores a null value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((string.Equals(this.DescriptionField, value, global::System.StringComparison.Ordinal) != true)) {
                    this.DescriptionField = value;
                    this.OnPropertyChanged("Description");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseToRisk {
            get {
                return this.UseToRiskField;
            }
            set {
                if ((this.UseToRiskField.Equals(value) != true)) {
                    this.UseToRiskField = value;
                    this.OnPropertyChanged("UseToRisk");
                }
            }
        }
        
        /// <summary>
        /// Only this type among the three carries ShowToCheckList, so code copying values between
        /// these types has no matching property to fill on the other two.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowToCheckList {
            get {
                return this.ShowToCheckListField;
            }
            set {
                if ((this.ShowToCheckListField.Equals(value) != true)) {
                    this.ShowToCheckListField = value;
                    this.OnPropertyChanged("ShowToCheckList");
                }
            }
        }
    }
    
    /// <summary>
    /// Adds audit data to the four shared values: who created and last updated the status, by
    /// numeric ID and by name, and when. The creation timestamp is required by its type, while the
    /// update user and time are nullable.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public class WorkOrderUserStatus : Ralronix.Domain.Common.DataValidatingModel, Quaveno.Service.Shared.Common.IDescribedItem, Ralronix.Domain.Interface.IItem, Quaveno.Service.Shared.Common.IEntity, Quaveno.Service.Shared.Common.IEntity<int>, Quaveno.Service.Shared.Common.IName {
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int IDField;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string NameField;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string DescriptionField;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool UseToRiskField;
        /// <summary>
        /// The ID and its display name are separate fields set independently; nothing in this class
        /// keeps CreatedBy and CreatedByName consistent, and the same holds for the Updated pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Nullable<int> CreatedByField;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string CreatedByNameField;
        /// <summary>
        /// A non-nullable DateTime, so before anything sets it the value is DateTime.MinValue, not
        /// null.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.DateTime CreatedTimestampField;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Nullable<int> UpdatedByField;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string UpdatedByNameField;
        /// <summary>
        /// Nullable, so a status that has never been updated can report null here rather than a
        /// placeholder date.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Nullable<System.DateTime> UpdatedTimestampField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=false)]
        [global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((string.Equals(this.NameField, value, global::System.StringComparison.Ordinal) != true)) {
                    this.NameField = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((string.Equals(this.DescriptionField, value, global::System.StringComparison.Ordinal) != true)) {
                    this.DescriptionField = value;
                    this.OnPropertyChanged("Description");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseToRisk {
            get {
                return this.UseToRiskField;
            }
            set {
                if ((this.UseToRiskField.Equals(value) != true)) {
                    this.UseToRiskField = value;
                    this.OnPropertyChanged("UseToRisk");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CreatedBy {
            get {
                return this.CreatedByField;
            }
            set {
                // Nullable<int>.Equals treats two nulls as equal, so null over null raises
                // nothing, while null to 3 or 3 to null raises one notification.
                if ((this.CreatedByField.Equals(value) != true)) {
                    this.CreatedByField = value;
                    this.OnPropertyChanged("CreatedBy");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CreatedByName {
            get {
                return this.CreatedByNameField;
            }
            set {
                if ((string.Equals(this.CreatedByNameField, value, global::System.StringComparison.Ordinal) != true)) {
                    this.CreatedByNameField = value;
                    this.OnPropertyChanged("CreatedByName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreatedTimestamp {
            get {
                return this.CreatedTimestampField;
            }
            set {
                // DateTime.Equals compares ticks only and ignores Kind, so assigning the same
                // ticks with a different Kind neither stores the new value nor notifies.
                if ((this.CreatedTimestampField.Equals(value) != true)) {
                    this.CreatedTimestampField = value;
                    this.OnPropertyChanged("CreatedTimestamp");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UpdatedBy {
            get {
                return this.UpdatedByField;
            }
            set {
                if ((this.UpdatedByField.Equals(value) != true)) {
                    this.UpdatedByField = value;
                    this.OnPropertyChanged("UpdatedBy");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UpdatedByName {
            get {
                return this.UpdatedByNameField;
            }
            set {
                if ((string.Equals(this.UpdatedByNameField, value, global::System.StringComparison.Ordinal) != true)) {
                    this.UpdatedByNameField = value;
                    this.OnPropertyChanged("UpdatedByName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UpdatedTimestamp {
            get {
                return this.UpdatedTimestampField;
            }
            set {
                // Same tick comparison as CreatedTimestamp, plus the nullable rule: null over null
                // is no change, null to a date is a change.
                if ((this.UpdatedTimestampField.Equals(value) != true)) {
                    this.UpdatedTimestampField = value;
                    this.OnPropertyChanged("UpdatedTimestamp");
                }
            }
        }
    }
    
    /// <summary>
    /// Holds the same ID, Name, Description and UseToRisk values and validation limits as
    /// WorkOrderUserStatus, without the audit fields.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public class WorkOrderUserStatusEdit : Ralronix.Domain.Common.DataValidatingModel, Quaveno.Service.Shared.Common.IDescribedItem, Ralronix.Domain.Interface.IItem, Quaveno.Service.Shared.Common.IEntity, Quaveno.Service.Shared.Common.IEntity<int>, Quaveno.Service.Shared.Common.IName {
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int IDField;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string NameField;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string DescriptionField;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool UseToRiskField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=false)]
        [global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((string.Equals(this.NameField, value, global::System.StringComparison.Ordinal) != true)) {
                    this.NameField = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((string.Equals(this.DescriptionField, value, global::System.StringComparison.Ordinal) != true)) {
                    this.DescriptionField = value;
                    this.OnPropertyChanged("Description");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseToRisk {
            get {
                return this.UseToRiskField;
            }
            set {
                if ((this.UseToRiskField.Equals(value) != true)) {
                    this.UseToRiskField = value;
                    this.OnPropertyChanged("UseToRisk");
                }
            }
        }
    }
    
    /// <summary>
    /// Has no base class and plain auto-properties, so assigning any of these values raises no
    /// change notification. Unlike the classes above, the class itself carries no DataContract
    /// attribute.
    /// </summary>
    public class WorkOrderWorkPermit : Ralronix.Domain.Interface.IItem, Quaveno.Service.Shared.Common.IEntity, Quaveno.Service.Shared.Common.IEntity<int>, Quaveno.Service.Shared.Common.IName {
        
        /// <summary>
        /// Order numbers 1 to 6 follow the declaration order of the properties below.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int ID {
            get;
            set;
        }
        
        /// <summary>
        /// With ResourceType set, the display name is read from the public static property named
        /// "WorkOrder" on GalraTec.Strings, so the Name value is labeled under that key; the key
        /// must exist there.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(ResourceType=typeof(global::GalraTec.Strings), Name="WorkOrder")]
        public string Name {
            get;
            set;
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(ResourceType=typeof(global::GalraTec.Strings), Name="Description")]
        public string Description {
            get;
            set;
        }
        
        /// <summary>
        /// Nullable, so a permit can have no subject; SubjectName and SubjectDescription are set
        /// independently of this ID.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.Nullable<int> SubjectID {
            get;
            set;
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(ResourceType=typeof(global::GalraTec.Strings), Name="InstallationLocal")]
        public string SubjectName {
            get;
            set;
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(ResourceType=typeof(global::GalraTec.Strings), Name="InstallationLocalDescription")]
        public string SubjectDescription {
            get;
            set;
        }
    }
}
#pragma warning restore CS1591
