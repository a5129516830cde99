/*
 * Holds one editable object-type record for data-contract serialization: an integer ID, a required
 * name, an optional description, eleven float factors and eleven ObjectTypeMode values whose names
 * pair them with the factors. Every setter follows one pattern: it compares the incoming value
 * with the backing field and, only when they differ, stores it and calls OnPropertyChanged with
 * the property's name as a string. No member reads another, so properties can be set in any order.
 * The class itself never ties a factor to its mode; any use of those pairs lies with the callers.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using GalraTec;


namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    /// <summary>
    /// DataContractSerializer writes and reads only members marked DataMember, so a new property
    /// added without that attribute is left out of the serialized form. On reading, the serializer
    /// assigns each member through its setter, so incoming values pass the same change check as any
    /// other assignment.
    /// </summary>
    [DataContract]
    public class ObjectTypeEdit: DataValidatingModel, IDescribedItem
    {
        #region ID

        /// <summary>
        /// Starts at 0, so assigning 0 to a fresh instance raises no notification because the
        /// change check sees no difference.
        /// </summary>
        int id;
        [DataMember]
        public int ID
        {
            get
            {
                return this.id;
            }
            set
            {
                // Skipping equal values means reassigning the current ID, for example setting 7
                // when it already holds 7, neither stores nor notifies, so only real changes reach
                // OnPropertyChanged.
                if (this.id != value)
                {
                    this.id = value;
                    // The compiler does not check this literal against the property, so renaming
                    // ID without editing the string leaves a stale name in the notification.
                    OnPropertyChanged("ID");
                }
            }
        }

        #endregion

        #region Name

        string name;
        /// <summary>
        /// These DataAnnotations attributes only declare rules that take effect when a validator
        /// reads them. Under them, a null, empty or whitespace-only name fails Required, and a name
        /// of 51 or more characters fails MaxLength(50), while exactly 50 passes.
        /// </summary>
        [Required(AllowEmptyStrings = false), MaxLength(50)]
        [DataMember]
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                // Ordinal comparison treats "Pump" and "pump" as different, so a case-only edit is
                // stored and notified. Two nulls compare equal and are skipped, but null and ""
                // differ, so changing a null name to "" still counts as a change.
                if (!string.Equals(this.name, value, StringComparison.Ordinal))
                {
                    this.name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        #endregion

        #region Description

        string description;
        /// <summary>
        /// Without Required, a null or empty description passes validation; MaxLength(50) lets null
        /// through and rejects only strings longer than 50 characters.
        /// </summary>
        [MaxLength(50)]
        [DataMember]
        public string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                if (!string.Equals(this.description, value, StringComparison.Ordinal))
                {
                    this.description = value;
                    OnPropertyChanged("Description");
                }
            }
        }

        #endregion


        /// <summary>
        /// Starts at 0.0f like every float factor here, and the class places no range on it, so
        /// negative or very large values are kept exactly as set.
        /// </summary>
        float factor;
        [DataMember]
        public float Factor
        {
            get
            {
                return this.factor;
            }
            set
            {
                // Float != follows IEEE rules. Assigning float.NaN when the field already holds
                // NaN still counts as a change and notifies again, while switching 0.0f to -0.0f
                // compares equal and keeps the old zero.
                if (this.factor != value)
                {
                    this.factor = value;
                    OnPropertyChanged("Factor");
                }
            }
        }

        /// <summary>
        /// This property and each factor below repeat the Factor pattern with their own field and
        /// notification name. When a block is copied to add a factor, the field in the getter, the
        /// comparison and the assignment must change together with the literal.
        /// </summary>
        float processFactor;
        [DataMember]
        public float ProcessFactor
        {
            get
            {
                return this.processFactor;
            }
            set
            {
                if (this.processFactor != value)
                {
                    this.processFactor = value;
                    OnPropertyChanged("ProcessFactor");
                }
            }
        }

        float onLinePredictiveFactor;
        [DataMember]
        public float OnLinePredictiveFactor
        {
            get
            {
                return this.onLinePredictiveFactor;
            }
            set
            {
                if (this.onLinePredictiveFactor != value)
                {
                    this.onLinePredictiveFactor = value;
                    OnPropertyChanged("OnLinePredictiveFactor");
                }
            }
        }

        float preventiveFactor;
        [DataMember]
        public float PreventiveFactor
        {
            get
            {
                return this.preventiveFactor;
            }
            set
            {
                if (this.preventiveFactor != value)
                {
                    this.preventiveFactor = value;
                    OnPropertyChanged("PreventiveFactor");
                }
            }
        }

        float notificationFactor;
        [DataMember]
        public float NotificationFactor
        {
            get
            {
                return this.notificationFactor;
            }
            set
            {
                if (this.notificationFactor != value)
                {
                    this.notificationFactor = value;
                    OnPropertyChanged("NotificationFactor");
                }
            }
        }

        float workOrderFactor;
        [DataMember]
        public float WorkOrderFactor
        {
            get
            {
                return this.workOrderFactor;
            }
            set
            {
                if (this.workOrderFactor != value)
                {
                    this.workOrderFactor = value;
                    OnPropertyChanged("WorkOrderFactor");
                }
            }
        }

        float inspectionFactor;
        [DataMember]
        public float InspectionFactor
        {
            get
            {
                return this.inspectionFactor;
            }
            set
            {
                if (this.inspectionFactor != value)
                {
                    this.inspectionFactor = value;
                    OnPropertyChanged("InspectionFactor");
                }
            }
        }

        float auxiliaryFactor;
        [DataMember]
        public float AuxiliaryFactor
        {
            get
            {
                return this.auxiliaryFactor;
            }
            set
            {
                if (this.auxiliaryFactor != value)
                {
                    this.auxiliaryFactor = value;
                    OnPropertyChanged("AuxiliaryFactor");
                }
            }
        }

        /// <summary>
        /// DataMember sets no Name here, so the member is serialized under the property name;
        /// renaming MotorFactor, or any other DataMember property, changes the serialized contract.
        /// </summary>
        float motorFactor;
        [DataMember]
        public float MotorFactor
        {
            get
            {
                return this.motorFactor;
            }
            set
            {
                if (this.motorFactor != value)
                {
                    this.motorFactor = value;
                    OnPropertyChanged("MotorFactor");
                }
            }
        }
        float digitalAssetFactor;
        [DataMember]
        public float DigitalAssetFactor
        {
            get
            {
                return this.digitalAssetFactor;
            }
            set
            {
                if (this.digitalAssetFactor != value)
                {
                    this.digitalAssetFactor = value;
                    OnPropertyChanged("DigitalAssetFactor");
                }
            }
        }
        float conditionMonitoringFactor;
        [DataMember]
        public float ConditionMonitoringFactor
        {
            get
            {
                return this.conditionMonitoringFactor;
            }
            set
            {
                if (this.conditionMonitoringFactor != value)
                {
                    this.conditionMonitoringFactor = value;
                    OnPropertyChanged("ConditionMonitoringFactor");
                }
            }
        }

        /// <summary>
        /// Holds the mode of the factor for the Object Type. Factor can be overriden for some cases, ex. When you are editing Task.
        /// </summary>
        ObjectTypeMode factorMode;
        /// <summary>
        /// Every Mode field starts at default(ObjectTypeMode), so an instance whose modes were
        /// never assigned serializes that default value for all eleven of them.
        /// </summary>
        [DataMember]
        public ObjectTypeMode FactorMode
        {
            get
            {
                return factorMode;
            }
            set
            {
                // Relies on the != operator of ObjectTypeMode, so what counts as unchanged is
                // whatever equality that type defines; assigning the current value is a no-op.
                if (factorMode != value)
                {
                    factorMode = value;
                    OnPropertyChanged("FactorMode");
                }
            }
        }

        ObjectTypeMode processFactorMode;
        [DataMember]
        public ObjectTypeMode ProcessFactorMode
        {
            get
            {
                return processFactorMode;
            }
            set
            {
                if (processFactorMode != value)
                {
                    processFactorMode = value;
                    OnPropertyChanged("ProcessFactorMode");
                }
            }
        }

        ObjectTypeMode onLinePredictiveFactorMode;
        [DataMember]
        public ObjectTypeMode OnLinePredictiveFactorMode
        {
            get
            {
                return onLinePredictiveFactorMode;
            }
            set
            {
                if (onLinePredictiveFactorMode != value)
                {
                    onLinePredictiveFactorMode = value;
                    OnPropertyChanged("OnLinePredictiveFactorMode");
                }
            }
        }

        ObjectTypeMode preventiveFactorMode;
        [DataMember]
        public ObjectTypeMode PreventiveFactorMode
        {
            get
            {
                return preventiveFactorMode;
            }
            set
            {
                if (preventiveFactorMode != value)
                {
                    preventiveFactorMode = value;
                    OnPropertyChanged("PreventiveFactorMode");
                }
            }
        }

        ObjectTypeMode notificationFactorMode;
        [DataMember]
        public ObjectTypeMode NotificationFactorMode
        {
            get
            {
                return notificationFactorMode;
            }
            set
            {
                if (notificationFactorMode != value)
                {
                    notificationFactorMode = value;
                    OnPropertyChanged("NotificationFactorMode");
                }
            }
        }

        ObjectTypeMode workOrderFactorMode;
        [DataMember]
        public ObjectTypeMode WorkOrderFactorMode
        {
            get
            {
                return workOrderFactorMode;
            }
            set
            {
                if (workOrderFactorMode != value)
                {
                    workOrderFactorMode = value;
                    OnPropertyChanged("WorkOrderFactorMode");
                }
            }
        }

        ObjectTypeMode inspectionFactorMode;
        [DataMember]
        public ObjectTypeMode InspectionFactorMode
        {
            get
            {
                return inspectionFactorMode;
            }
            set
            {
                if (inspectionFactorMode != value)
                {
                    inspectionFactorMode = value;
                    OnPropertyChanged("InspectionFactorMode");
                }
            }
        }

        ObjectTypeMode auxiliaryFactorMode;
        [DataMember]
        public ObjectTypeMode AuxiliaryFactorMode
        {
            get
            {
                return auxiliaryFactorMode;
            }
            set
            {
                if (auxiliaryFactorMode != value)
                {
                    auxiliaryFactorMode = value;
                    OnPropertyChanged("AuxiliaryFactorMode");
                }
            }
        }

        ObjectTypeMode motorFactorMode;
        [DataMember]
        public ObjectTypeMode MotorFactorMode
        {
            get
            {
                return motorFactorMode;
            }
            set
            {
                if (motorFactorMode != value)
                {
                    motorFactorMode = value;
                    OnPropertyChanged("MotorFactorMode");
                }
            }
        }

        ObjectTypeMode digitalAssetFactorMode;
        [DataMember]
        public ObjectTypeMode DigitalAssetFactorMode
        {
            get
            {
                return digitalAssetFactorMode;
            }
            set
            {
                if (digitalAssetFactorMode != value)
                {
                    digitalAssetFactorMode = value;
                    OnPropertyChanged("DigitalAssetFactorMode");
                }
            }
        }

        ObjectTypeMode conditionMonitoringFactorMode;
        [DataMember]
        public ObjectTypeMode ConditionMonitoringFactorMode
        {
            get
            {
                return conditionMonitoringFactorMode;
            }
            set
            {
                // As in every setter here, the field is written before OnPropertyChanged runs, so
                // any code that call triggers and that reads ConditionMonitoringFactorMode already
                // sees the new value.
                if (conditionMonitoringFactorMode != value)
                {
                    conditionMonitoringFactorMode = value;
                    OnPropertyChanged("ConditionMonitoringFactorMode");
                }
            }
        }
    }
}
