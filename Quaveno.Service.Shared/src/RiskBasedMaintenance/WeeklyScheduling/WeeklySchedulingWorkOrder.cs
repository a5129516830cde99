/*
 * Defines the weekly scheduling view of a work order and a small class pairing an ID with one of
 * those work orders. WeeklySchedulingWorkOrder keeps each serialized value in a private field, and
 * its setters call the inherited OnPropertyChanged only when the incoming value differs from the
 * stored one. Its Operations list feeds two read-only computed properties, TotalWorkHours and
 * OperationWorkCenters, which are recomputed on each read and kept out of serialization. Because
 * those two have no setters of their own, the Operations setter raises their notifications.
 * CanEdit is also excluded from serialization, while WeekWorkPackageWorkOrder uses plain
 * auto-properties without notifications.
 */
#pragma warning restore 1591

using System.Linq;

namespace Quaveno.Service.Shared.RiskBasedMaintenance.WeeklyScheduling
{
    /// <summary>
    /// DataMember Order values 1 to 22 fix the serialized order of the members, so changing a
    /// number changes the serialized layout. The non-serialized members at the end carry
    /// IgnoreDataMember.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public class WeeklySchedulingWorkOrder : Ralronix.Domain.Common.DataValidatingModel, Quaveno.Service.Shared.Common.IEntity, Quaveno.Service.Shared.Common.IEntity<int> {
        
        /// <summary>
        /// Backing fields are hidden from the debugger; writing one directly skips both the change
        /// check and the notification that its property setter raises.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int IDField;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string WorkOrderNumberField;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string DescriptionField;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string InstallationLocalField;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string InstallationLocalDescriptionField;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Nullable<System.DateTime> StartTimestampField;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Nullable<System.DateTime> FinishTimestampField;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Nullable<int> WorkOrderStatusIDField;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string WorkOrderStatusField;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Nullable<int> WorkOrderUserStatusIDField;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string WorkOrderUserStatusField;
        /// <summary>
        /// Unlike the other ID fields here this one is not nullable, so an unset work center reads
        /// as 0 rather than null.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int WorkCenterIDField;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string WorkCenterField;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string PriorityField;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Nullable<int> WorkOrderRevisionIDField;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string WorkOrderRevisionField;
        /// <summary>
        /// The initializer gives instances created with new an empty list. DataContractSerializer
        /// does not run field initializers, so a deserialized instance holds whatever the payload
        /// gives for Operations.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.List<WeeklySchedulingWorkOrderOperation> OperationsField = new System.Collections.Generic.List<WeeklySchedulingWorkOrderOperation>();
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.DateTime CreatedTimestampField;
        /// <summary>
        /// A nullable double, so a work order can have no risk value at all; null is distinct from
        /// 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Nullable<double> RiskField;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string CriticalityField;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string ExecutionConditionField;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string TypeField;
        /// <summary>
        /// This field has no DataMember, so its value is never serialized; see CanEdit below.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool CanEditField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                // Setting the ID already held raises nothing; each real change raises exactly one
                // notification.
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string WorkOrderNumber {
            get {
                return this.WorkOrderNumberField;
            }
            set {
                // Ordinal comparison: "WO-1" to "wo-1" counts as a change, while null assigned
                // over null does not.
                if ((string.Equals(this.WorkOrderNumberField, value, global::System.StringComparison.Ordinal) != true)) {
                    this.WorkOrderNumberField = value;
                    this.OnPropertyChanged("WorkOrderNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string InstallationLocal {
            get {
                return this.InstallationLocalField;
            }
            set {
                if ((string.Equals(this.InstallationLocalField, value, global::System.StringComparison.Ordinal) != true)) {
                    this.InstallationLocalField = value;
                    this.OnPropertyChanged("InstallationLocal");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string InstallationLocalDescription {
            get {
                return this.InstallationLocalDescriptionField;
            }
            set {
                if ((string.Equals(this.InstallationLocalDescriptionField, value, global::System.StringComparison.Ordinal) != true)) {
                    this.InstallationLocalDescriptionField = value;
                    this.OnPropertyChanged("InstallationLocalDescription");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public System.Nullable<System.DateTime> StartTimestamp {
            get {
                return this.StartTimestampField;
            }
            set {
                // DateTime equality compares ticks and ignores Kind; null over null is no change,
                // null to a date is.
                if ((this.StartTimestampField.Equals(value) != true)) {
                    this.StartTimestampField = value;
                    this.OnPropertyChanged("StartTimestamp");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public System.Nullable<System.DateTime> FinishTimestamp {
            get {
                return this.FinishTimestampField;
            }
            set {
                if ((this.FinishTimestampField.Equals(value) != true)) {
                    this.FinishTimestampField = value;
                    this.OnPropertyChanged("FinishTimestamp");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public System.Nullable<int> WorkOrderStatusID {
            get {
                return this.WorkOrderStatusIDField;
            }
            set {
                if ((this.WorkOrderStatusIDField.Equals(value) != true)) {
                    this.WorkOrderStatusIDField = value;
                    this.OnPropertyChanged("WorkOrderStatusID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string WorkOrderStatus {
            get {
                return this.WorkOrderStatusField;
            }
            set {
                if ((string.Equals(this.WorkOrderStatusField, value, global::System.StringComparison.Ordinal) != true)) {
                    this.WorkOrderStatusField = value;
                    this.OnPropertyChanged("WorkOrderStatus");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public System.Nullable<int> WorkOrderUserStatusID {
            get {
                return this.WorkOrderUserStatusIDField;
            }
            set {
                if ((this.WorkOrderUserStatusIDField.Equals(value) != true)) {
                    this.WorkOrderUserStatusIDField = value;
                    this.OnPropertyChanged("WorkOrderUserStatusID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string WorkOrderUserStatus {
            get {
                return this.WorkOrderUserStatusField;
            }
            set {
                if ((string.Equals(this.WorkOrderUserStatusField, value, global::System.StringComparison.Ordinal) != true)) {
                    this.WorkOrderUserStatusField = value;
                    this.OnPropertyChanged("WorkOrderUserStatus");
                }
            }
        }
        
        /// <summary>
        /// This is the order's own work center; OperationWorkCenters is built from the operations,
        /// and nothing here keeps the two in agreement.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public int WorkCenterID {
            get {
                return this.WorkCenterIDField;
            }
            set {
                if ((this.WorkCenterIDField.Equals(value) != true)) {
                    this.WorkCenterIDField = value;
                    this.OnPropertyChanged("WorkCenterID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string WorkCenter {
            get {
                return this.WorkCenterField;
            }
            set {
                if ((string.Equals(this.WorkCenterField, value, global::System.StringComparison.Ordinal) != true)) {
                    this.WorkCenterField = value;
                    this.OnPropertyChanged("WorkCenter");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string Priority {
            get {
                return this.PriorityField;
            }
            set {
                if ((string.Equals(this.PriorityField, value, global::System.StringComparison.Ordinal) != true)) {
                    this.PriorityField = value;
                    this.OnPropertyChanged("Priority");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public System.Nullable<int> WorkOrderRevisionID {
            get {
                return this.WorkOrderRevisionIDField;
            }
            set {
                if ((this.WorkOrderRevisionIDField.Equals(value) != true)) {
                    this.WorkOrderRevisionIDField = value;
                    this.OnPropertyChanged("WorkOrderRevisionID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public string WorkOrderRevision {
            get {
                return this.WorkOrderRevisionField;
            }
            set {
                if ((string.Equals(this.WorkOrderRevisionField, value, global::System.StringComparison.Ordinal) != true)) {
                    this.WorkOrderRevisionField = value;
                    this.OnPropertyChanged("WorkOrderRevision");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public System.Collections.Generic.List<WeeklySchedulingWorkOrderOperation> Operations {
            get {
                return this.OperationsField;
            }
            set {
                // Reference comparison: assigning a different list with identical contents still
                // notifies. Adding to or removing from the current list goes through List<T>,
                // which raises nothing, so TotalWorkHours and OperationWorkCenters change value
                // without any notification.
                if ((object.ReferenceEquals(this.OperationsField, value) != true)) {
                    this.OperationsField = value;
                    // The derived values are read from the new list, so their names are raised
                    // along with Operations on every replacement; removing these two calls would
                    // leave them without any notification when the list is swapped.
                    this.OnPropertyChanged("TotalWorkHours");
                    this.OnPropertyChanged("OperationWorkCenters");
                    this.OnPropertyChanged("Operations");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public System.DateTime CreatedTimestamp {
            get {
                return this.CreatedTimestampField;
            }
            set {
                if ((this.CreatedTimestampField.Equals(value) != true)) {
                    this.CreatedTimestampField = value;
                    this.OnPropertyChanged("CreatedTimestamp");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public System.Nullable<double> Risk {
            get {
                return this.RiskField;
            }
            set {
                // Double.Equals treats NaN as equal to NaN, so NaN assigned over NaN does nothing,
                // unlike the == operator, which would report them unequal.
                if ((this.RiskField.Equals(value) != true)) {
                    this.RiskField = value;
                    this.OnPropertyChanged("Risk");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public string Criticality {
            get {
                return this.CriticalityField;
            }
            set {
                if ((string.Equals(this.CriticalityField, value, global::System.StringComparison.Ordinal) != true)) {
                    this.CriticalityField = value;
                    this.OnPropertyChanged("Criticality");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public string ExecutionCondition {
            get {
                return this.ExecutionConditionField;
            }
            set {
                if ((string.Equals(this.ExecutionConditionField, value, global::System.StringComparison.Ordinal) != true)) {
                    this.ExecutionConditionField = value;
                    this.OnPropertyChanged("ExecutionCondition");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public string Type {
            get {
                return this.TypeField;
            }
            set {
                if ((string.Equals(this.TypeField, value, global::System.StringComparison.Ordinal) != true)) {
                    this.TypeField = value;
                    this.OnPropertyChanged("Type");
                }
            }
        }
        
        // Work hours.
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public decimal TotalWorkHours {
            // Sums the hours over the current list on each read, converting each operation's
            // WorkHours to decimal first. For operations with 1.5 and 2.25 hours the result is
            // 3.75; an empty list gives 0. If Operations has been set to null, Enumerable.Sum
            // throws ArgumentNullException.
            get { return Operations.Sum(o => (decimal) o.WorkHours); }
        }
        
        /// <summary>
        /// IgnoreDataMember keeps this flag out of serialization, so a deserialized copy holds the
        /// field default, false, until code sets it again.
        /// </summary>
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public bool CanEdit {
            get {
                return this.CanEditField;
            }
            set {
                if ((this.CanEditField.Equals(value) != true)) {
                    this.CanEditField = value;
                    this.OnPropertyChanged("CanEdit");
                }
            }
        }
        
        /// <summary>
        /// Joins the distinct operation work center names with ", ", recomputed on each read. For
        /// operations at "A", "B" and "A" the result is "A, B". Distinct on strings is
        /// case-sensitive, so "a" and "A" both appear; a null name is joined as an empty string,
        /// and no operations give "".
        /// </summary>
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public string OperationWorkCenters { get { return string.Join(", ", Operations.Select(r => r.WorkCenter).Distinct()); } }
    }
    
    /// <summary>
    /// Pairs an ID with a WeeklySchedulingWorkOrder using plain auto-properties, so neither
    /// assignment raises a notification.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public class WeekWorkPackageWorkOrder {
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int ID {
            get;
            set;
        }
        
        /// <summary>
        /// This reference may be null, and nothing here keeps the outer ID equal to WorkOrder.ID;
        /// the two are set separately.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public Quaveno.Service.Shared.RiskBasedMaintenance.WeeklyScheduling.WeeklySchedulingWorkOrder WorkOrder {
            get;
            set;
        }
    }
}
