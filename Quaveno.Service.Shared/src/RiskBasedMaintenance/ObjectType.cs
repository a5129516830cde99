/*
 * Holds one risk-based-maintenance object type as a data-contract record: an integer ID, a name
 * marked required, a description, eleven float factors each paired with an ObjectTypeMode, and
 * created/updated audit values. Each property stores into its own private field and calls the
 * inherited OnPropertyChanged with its own name only when the new value differs from the stored
 * one, so assigning an equal value is silent. How equality is tested depends on the type: ordinal
 * for strings, exact for floats and enums, lifted for nullable ints and dates, and DateTime.Equals
 * for the created timestamp. ToString joins the name and description.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    /// <summary>
    /// Only members marked DataMember are serialized, and here those are the public properties, not
    /// the private fields. The wire names are therefore the property names (Name, not _objectType),
    /// and deserialization assigns through the setters.
    /// </summary>
    [DataContract]
    public class ObjectType : Ralronix.Domain.Common.DataValidatingModel, IDescribedItem
    {
        /// <summary>
        /// Several backing fields are named differently from their properties: _objectType backs
        /// Name, _createdByUserName backs CreatedByName, and _modifiedBy, _modifiedByUserName and
        /// _modifiedOn back the Updated* properties. Search by property name when renaming.
        /// </summary>
        private int _id;
        private string _objectType;
        private string _description;
        /// <summary>
        /// Factors read 0f until set. Because 0f and -0f compare equal, assigning -0f over 0f is
        /// silent and the stored sign stays positive.
        /// </summary>
        private float _factor;
        private float _processFactor;
        private float _onLinePredictiveFactor;
        private float _preventiveFactor;
        private float _notificationFactor;
        private float _workOrderFactor;
        private float _inspectionFactor;
        private float _auxiliaryFactor;
        private float _motorFactor;
        private float _digitalAssetFactor;
        private float _conditionMonitoringFactor;
        /// <summary>
        /// Each mode field starts at the enum value zero and shares a name stem with one factor
        /// field, but nothing in this class links a mode to its factor.
        /// </summary>
        private ObjectTypeMode _factorMode;
        private ObjectTypeMode _processFactorMode;
        private ObjectTypeMode _onLinePredictiveFactorMode;
        private ObjectTypeMode _preventiveFactorMode;
        private ObjectTypeMode _notificationFactorMode;
        private ObjectTypeMode _workOrderFactorMode;
        private ObjectTypeMode _inspectionFactorMode;
        private ObjectTypeMode _auxiliaryFactorMode;
        private ObjectTypeMode _motorFactorMode;
        private ObjectTypeMode _digitalAssetFactorMode;
        private ObjectTypeMode _conditionMonitoringFactorMode;
        /// <summary>
        /// Null stays distinct from 0 here, so moving between null and 0 counts as a change and
        /// notifies.
        /// </summary>
        private int? _createdBy;
        private string _createdByUserName;
        /// <summary>
        /// _createdOn is not nullable, so an unset record reports DateTime.MinValue, whereas
        /// _modifiedOn stays null until it is set.
        /// </summary>
        private DateTime _createdOn;
        private int? _modifiedBy;
        private string _modifiedByUserName;
        private DateTime? _modifiedOn;
        [DataMember]
        public int ID
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    // The string literal must match the property name exactly; if the property is
                    // renamed and this string is not, notifications go out under a stale name.
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// MaxLength(50) and Required(AllowEmptyStrings = false) only declare rules, which apply
        /// wherever DataAnnotations validation runs. Under that validation a null, empty or
        /// whitespace-only name fails Required, and a 51-character name fails MaxLength.
        /// </summary>
        [DataMember]
        [MaxLength(50)]
        [Required(AllowEmptyStrings = false)]
        public string Name
        {
            // The attributes do not block assignment, so this can still return null or an
            // over-long value until validation is run.
            get { return _objectType; }
            set
            {
                // Ordinal comparison is case-sensitive, so changing "pump" to "Pump" notifies.
                // Null and "" also differ, so replacing null with an empty string notifies.
                if (!string.Equals(_objectType, value, StringComparison.Ordinal))
                {
                    _objectType = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Description has a 50-character limit but no Required attribute, so null or empty passes
        /// validation; MaxLength treats null as valid.
        /// </summary>
        [DataMember]
        [MaxLength(50)]
        public string Description
        {
            get { return _description; }
            set
            {
                if (!string.Equals(_description, value, StringComparison.Ordinal))
                {
                    _description = value;
                    OnPropertyChanged("Description");
                }
            }
        }

        /// <summary>
        /// Gets or sets the factor.
        /// </summary>
        /// <value>The factor.</value>
        [DataMember]
        public float Factor
        {
            get { return _factor; }
            set
            {
                // Float comparison is exact: replacing 0.5f with 0.5f is silent, while replacing
                // 0.5f with 0.50000006f, one step higher, notifies.
                if (_factor != value)
                {
                    _factor = value;
                    OnPropertyChanged("Factor");
                }
            }
        }

        /// <summary>
        /// Gets or sets the process failure factor.
        /// </summary>
        /// <value>The process factor.</value>
        [DataMember]
        public float ProcessFactor
        {
            get { return _processFactor; }
            set
            {
                if (_processFactor != value)
                {
                    _processFactor = value;
                    OnPropertyChanged("ProcessFactor");
                }
            }
        }

        /// <summary>
        /// Gets or sets the online predictive factor.
        /// </summary>
        /// <value>The online predictive factor.</value>
        [DataMember]
        public float OnLinePredictiveFactor
        {
            get { return _onLinePredictiveFactor; }
            set
            {
                if (_onLinePredictiveFactor != value)
                {
                    _onLinePredictiveFactor = value;
                    OnPropertyChanged("OnLinePredictiveFactor");
                }
            }
        }

        /// <summary>
        /// Gets or sets the preventive factor.
        /// </summary>
        /// <value>The preventive factor.</value>
        [DataMember]
        public float PreventiveFactor
        {
            get { return _preventiveFactor; }
            set
            {
                if (_preventiveFactor != value)
                {
                    _preventiveFactor = value;
                    OnPropertyChanged("PreventiveFactor");
                }
            }
        }

        /// <summary>
        /// Gets or sets the notification factor.
        /// </summary>
        /// <value>The notification factor.</value>
        [DataMember]
        public float NotificationFactor
        {
            get { return _notificationFactor; }
            set
            {
                if (_notificationFactor != value)
                {
                    _notificationFactor = value;
                    OnPropertyChanged("NotificationFactor");
                }
            }
        }

        /// <summary>
        /// Gets or sets the work order factor.
        /// </summary>
        /// <value>The work order factor.</value>
        [DataMember]
        public float WorkOrderFactor
        {
            get { return _workOrderFactor; }
            set
            {
                if (_workOrderFactor != value)
                {
                    _workOrderFactor = value;
                    OnPropertyChanged("WorkOrderFactor");
                }
            }
        }

        /// <summary>
        /// Gets or sets the inspection factor.
        /// </summary>
        /// <value>The inspection factor.</value>
        [DataMember]
        public float InspectionFactor
        {
            get { return _inspectionFactor; }
            set
            {
                if (_inspectionFactor != value)
                {
                    _inspectionFactor = value;
                    OnPropertyChanged("InspectionFactor");
                }
            }
        }

        /// <summary>
        /// Gets or sets the auxiliary factor.
        /// </summary>
        /// <value>The auxiliary factor.</value>
        [DataMember]
        public float AuxiliaryFactor
        {
            get { return _auxiliaryFactor; }
            set
            {
                if (_auxiliaryFactor != value)
                {
                    _auxiliaryFactor = value;
                    OnPropertyChanged("AuxiliaryFactor");
                }
            }
        }

        /// <summary>
        /// Gets or sets the motor factor.
        /// </summary>
        /// <value>The motor factor.</value>
        [DataMember]
        public float MotorFactor
        {
            get { return _motorFactor; }
            set
            {
                if (_motorFactor != value)
                {
                    _motorFactor = value;
                    OnPropertyChanged("MotorFactor");
                }
            }
        }

        /// <summary>
        /// Gets or sets the digital asset factor.
        /// </summary>
        /// <value>The digital asset factor.</value>
        [DataMember]
        public float DigitalAssetFactor
        {
            get { return _digitalAssetFactor; }
            set
            {
                if (_digitalAssetFactor != value)
                {
                    _digitalAssetFactor = value;
                    OnPropertyChanged("DigitalAssetFactor");
                }
            }
        }

        /// <summary>
        /// Gets or sets the condition monitoring factor.
        /// </summary>
        /// <value>The condition monitoring factor.</value>
        [DataMember]
        public float ConditionMonitoringFactor
        {
            get { return _conditionMonitoringFactor; }
            set
            {
                if (_conditionMonitoringFactor != value)
                {
                    _conditionMonitoringFactor = value;
                    OnPropertyChanged("ConditionMonitoringFactor");
                }
            }
        }

        /// <summary>
        /// Gets or sets the factor mode.
        /// </summary>
        /// <value>The factor mode.</value>
        [DataMember]
        public ObjectTypeMode FactorMode
        {
            get { return _factorMode; }
            set
            {
                // Enums compare by underlying value, so a number cast into ObjectTypeMode is
                // stored and notifies even when it matches no named member.
                if (_factorMode != value)
                {
                    _factorMode = value;
                    OnPropertyChanged("FactorMode");
                }
            }
        }

        /// <summary>
        /// Gets or sets the process factor mode.
        /// </summary>
        /// <value>The process failure factor mode.</value>
        [DataMember]
        public ObjectTypeMode ProcessFactorMode
        {
            get { return _processFactorMode; }
            set
            {
                if (_processFactorMode != value)
                {
                    _processFactorMode = value;
                    OnPropertyChanged("ProcessFactorMode");
                }
            }
        }

        /// <summary>
        /// Gets or sets the online predictive factor mode.
        /// </summary>
        /// <value>The online predictive factor mode.</value>
        [DataMember]
        public ObjectTypeMode OnLinePredictiveFactorMode
        {
            get { return _onLinePredictiveFactorMode; }
            set
            {
                if (_onLinePredictiveFactorMode != value)
                {
                    _onLinePredictiveFactorMode = value;
                    OnPropertyChanged("OnLinePredictiveFactorMode");
                }
            }
        }

        /// <summary>
        /// Gets or sets the preventive factor mode.
        /// </summary>
        /// <value>The preventive factor mode.</value>
        [DataMember]
        public ObjectTypeMode PreventiveFactorMode
        {
            get { return _preventiveFactorMode; }
            set
            {
                if (_preventiveFactorMode != value)
                {
                    _preventiveFactorMode = value;
                    OnPropertyChanged("PreventiveFactorMode");
                }
            }
        }

        /// <summary>
        /// Gets or sets the notification factor mode.
        /// </summary>
        /// <value>The notification factor mode.</value>
        [DataMember]
        public ObjectTypeMode NotificationFactorMode
        {
            get { return _notificationFactorMode; }
            set
            {
                if (_notificationFactorMode != value)
                {
                    _notificationFactorMode = value;
                    OnPropertyChanged("NotificationFactorMode");
                }
            }
        }

        /// <summary>
        /// Gets or sets the work order factor mode.
        /// </summary>
        /// <value>The work order factor mode.</value>
        [DataMember]
        public ObjectTypeMode WorkOrderFactorMode
        {
            get { return _workOrderFactorMode; }
            set
            {
                if (_workOrderFactorMode != value)
                {
                    _workOrderFactorMode = value;
                    OnPropertyChanged("WorkOrderFactorMode");
                }
            }
        }

        /// <summary>
        /// Gets or sets the inspection factor mode.
        /// </summary>
        /// <value>The inspection factor mode.</value>
        [DataMember]
        public ObjectTypeMode InspectionFactorMode
        {
            get { return _inspectionFactorMode; }
            set
            {
                if (_inspectionFactorMode != value)
                {
                    _inspectionFactorMode = value;
                    OnPropertyChanged("InspectionFactorMode");
                }
            }
        }

        /// <summary>
        /// Gets or sets the auxiliary factor mode.
        /// </summary>
        /// <value>The auxiliary factor mode.</value>
        [DataMember]
        public ObjectTypeMode AuxiliaryFactorMode
        {
            get { return _auxiliaryFactorMode; }
            set
            {
                if (_auxiliaryFactorMode != value)
                {
                    _auxiliaryFactorMode = value;
                    OnPropertyChanged("AuxiliaryFactorMode");
                }
            }
        }

        /// <summary>
        /// Gets or sets the motor factor mode.
        /// </summary>
        /// <value>The motor factor mode.</value>
        [DataMember]
        public ObjectTypeMode MotorFactorMode
        {
            get { return _motorFactorMode; }
            set
            {
                if (_motorFactorMode != value)
                {
                    _motorFactorMode = value;
                    OnPropertyChanged("MotorFactorMode");
                }
            }
        }

        /// <summary>
        /// Gets or sets the digital asset factor mode.
        /// </summary>
        /// <value>The digital asset factor mode.</value>
        [DataMember]
        public ObjectTypeMode DigitalAssetFactorMode
        {
            get { return _digitalAssetFactorMode; }
            set
            {
                if (_digitalAssetFactorMode != value)
                {
                    _digitalAssetFactorMode = value;
                    OnPropertyChanged("DigitalAssetFactorMode");
                }
            }
        }

        /// <summary>
        /// Gets or sets the condition monitoring factor mode.
        /// </summary>
        /// <value>The condition monitoring factor mode.</value>
        [DataMember]
        public ObjectTypeMode ConditionMonitoringFactorMode
        {
            get { return _conditionMonitoringFactorMode; }
            set
            {
                if (_conditionMonitoringFactorMode != value)
                {
                    _conditionMonitoringFactorMode = value;
                    OnPropertyChanged("ConditionMonitoringFactorMode");
                }
            }
        }

        /// <summary>
        /// The setter is also used when DataContractSerializer reads this type. Starting from null,
        /// a non-null creator read from the wire therefore triggers one OnPropertyChanged call.
        /// </summary>
        [DataMember]
        public int? CreatedBy
        {
            get { return _createdBy; }
            set
            {
                // Lifted comparison: null to null is silent, while null to 7 or 7 to null
                // notifies.
                if (_createdBy != value)
                {
                    _createdBy = value;
                    OnPropertyChanged("CreatedBy");
                }
            }
        }

        /// <summary>
        /// The display name is stored separately from the CreatedBy number, and nothing in this
        /// class keeps the two consistent.
        /// </summary>
        [DataMember]
        public string CreatedByName
        {
            get { return _createdByUserName; }
            set
            {
                if (!string.Equals(_createdByUserName, value, StringComparison.Ordinal))
                {
                    _createdByUserName = value;
                    OnPropertyChanged("CreatedByName");
                }
            }
        }

        [DataMember]
        public DateTime CreatedTimestamp
        {
            get { return _createdOn; }
            set
            {
                // DateTime.Equals compares ticks only and ignores Kind. A value with equal ticks
                // but a different Kind is therefore treated as unchanged, and the old Kind is
                // kept.
                if (!_createdOn.Equals(value))
                {
                    _createdOn = value;
                    OnPropertyChanged("CreatedTimestamp");
                }
            }
        }

        /// <summary>
        /// UpdatedBy, UpdatedByName and UpdatedTimestamp are set independently, so a timestamp can
        /// exist without a user or the reverse.
        /// </summary>
        [DataMember]
        public int? UpdatedBy
        {
            get { return _modifiedBy; }
            set
            {
                if (_modifiedBy != value)
                {
                    _modifiedBy = value;
                    OnPropertyChanged("UpdatedBy");
                }
            }
        }

        [DataMember]
        public string UpdatedByName
        {
            get { return _modifiedByUserName; }
            set
            {
                if (!string.Equals(_modifiedByUserName, value, StringComparison.Ordinal))
                {
                    _modifiedByUserName = value;
                    OnPropertyChanged("UpdatedByName");
                }
            }
        }

        [DataMember]
        public DateTime? UpdatedTimestamp
        {
            get { return _modifiedOn; }
            set
            {
                // The lifted != on DateTime? also compares ticks only, so a change of Kind alone
                // is ignored; null to null is silent.
                if (_modifiedOn != value)
                {
                    _modifiedOn = value;
                    OnPropertyChanged("UpdatedTimestamp");
                }
            }
        }

        public override string ToString()
        {
            // Concatenation treats a null operand as empty: Name "Pump" with a null Description
            // gives "Pump ", and both null gives a single space.
            return Name + " " + Description;
        }
    }
}
