using static Quaveno.Service.Shared.RalronixModel;
using Quaveno.Service.Shared.Common;
using System;
using System.Runtime.Serialization;
using SharedResource = GalraTec.Strings;
using ComponentDataType = System.ComponentModel.DataAnnotations.DataType;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Motors
{
    /// <summary>
    /// This has all the fields of MotorTagDTO, doesn't have fields from SensorTagDTO except Description
    /// This is created to avoid recursive operations for a parent child relation. 
    /// </summary>
    [DataContract]
    public class MotorTagOverviewDTO : Ralronix.Domain.Common.DataValidatingModel, IDescribedItem
    {
        /// <summary>
        /// Backing field for ID; it starts at 0, and the code shown changes it only through the ID
        /// setter, so every change raises a notification.
        /// </summary>
        private int _ID;

        [DataMember]
        [Display(Name = nameof(SharedResource.ID), ResourceType = typeof(SharedResource))]
        public int ID
        {
            get { return this._ID; }
            set
            {
                // The early return keeps a redundant assignment silent: setting ID to 5 when it is
                // already 5 stores nothing and raises no event, so PopulateFrom copying an
                // unchanged value does not trigger listeners.
                if (this._ID == value)
                {
                    return;
                }

                this._ID = value;
                // The event carries this literal, so a property renamed without updating it would
                // announce a name that no longer exists on the object.
                this.OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Starts as true so a newly constructed object is enabled; DataContractSerializer does not
        /// run field initializers when deserializing, so an incoming payload that omits IsEnable
        /// leaves this false.
        /// </summary>
        private bool _isEnable = true;

        [DataMember]
        [Display(Name = nameof(SharedResource.Enabled), ResourceType = typeof(SharedResource))]
        public bool IsEnable
        {
            get { return this._isEnable; }
            set
            {
                if (this._isEnable == value)
                {
                    return;
                }

                this._isEnable = value;
                this.OnPropertyChanged("IsEnable");
            }
        }

        /// <summary>
        /// Stays null until assigned; no setter in this class replaces null with an empty string.
        /// </summary>
        private string _name;

        [DataMember]
        [Display(Name = nameof(SharedResource.Name), ResourceType = typeof(SharedResource))]
        [Name]
        public string Name
        {
            get { return this._name; }
            set
            {
                // Ordinal comparison treats any difference in case or characters as a change.
                // "Pump" to "pump" raises the event and null to null does not. Null to an empty
                // string also raises it, because string.Equals equates only two nulls or two equal
                // strings.
                if (string.Equals(this._name, value, StringComparison.Ordinal))
                {
                    return;
                }

                this._name = value;
                this.OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Descriptions are optional
        /// </summary>
        private string _description;

        /// <summary>
        /// Description carries no NonDefaultRequired attribute, unlike EletricalTag,
        /// ProcessVariableID and PowerClassID.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(SharedResource.Description), ResourceType = typeof(SharedResource))]
        [Description(50)]
        public string Description
        {
            get { return this._description; }
            set
            {
                if (string.Equals(this._description, value, StringComparison.Ordinal))
                {
                    return;
                }

                this._description = value;
                this.OnPropertyChanged("Description");
            }
        }

        private int? _processVariableID;

        [DataMember]
        [Display(AutoGenerateField = false)]
        [NonDefaultRequired]
        public int? ProcessVariableID
        {
            get { return this._processVariableID; }
            set
            {
                // Comparing two int? values gives true when both are null or both hold the same
                // number, so moving from null to 0 counts as a change and raises the event, while
                // null to null does not.
                if (this._processVariableID == value)
                {
                    return;
                }

                this._processVariableID = value;
                this.OnPropertyChanged("ProcessVariableID");
            }
        }

        private string _processVariableName;

        [DataMember]
        [Display(Name = nameof(SharedResource.ProcessVariable), ResourceType = typeof(SharedResource))]
        public string ProcessVariableName
        {
            get { return this._processVariableName; }
            set
            {
                if (string.Equals(this._processVariableName, value, StringComparison.Ordinal))
                {
                    return;
                }

                this._processVariableName = value;
                this.OnPropertyChanged("ProcessVariableName");
            }
        }

        private MotorVariableType _variableType;

        [DataMember]
        [Display(Name = nameof(SharedResource.VariableType), ResourceType = typeof(SharedResource))]
        public MotorVariableType VariableType
        {
            get { return this._variableType; }
            set
            {
                // Enum values are compared by their underlying number, so assigning the same
                // MotorVariableType member again raises nothing.
                if (this._variableType == value)
                {
                    return;
                }

                this._variableType = value;
                this.OnPropertyChanged("VariableType");
            }
        }

        private int? _motorTemperatureID;

        [DataMember]
        [Display(AutoGenerateField = false)]
        public int? MotorTemperatureID
        {
            get { return this._motorTemperatureID; }
            set
            {
                if (this._motorTemperatureID == value)
                {
                    return;
                }

                this._motorTemperatureID = value;
                this.OnPropertyChanged("MotorTemperatureID");
            }
        }

        private string _motorTemperatureName;

        [DataMember]
        [Display(Name = nameof(SharedResource.MotorTemperature), ResourceType = typeof(SharedResource))]
        public string MotorTemperatureName
        {
            get { return this._motorTemperatureName; }
            set
            {
                if (string.Equals(this._motorTemperatureName, value, StringComparison.Ordinal))
                {
                    return;
                }

                this._motorTemperatureName = value;
                this.OnPropertyChanged("MotorTemperatureName");
            }
        }

        private int? _referenceSpeedID;

        [DataMember]
        [Display(AutoGenerateField = false)]
        public int? ReferenceSpeedID
        {
            get { return this._referenceSpeedID; }
            set
            {
                if (this._referenceSpeedID == value)
                {
                    return;
                }

                this._referenceSpeedID = value;
                this.OnPropertyChanged("ReferenceSpeedID");
            }
        }

        private string _referenceSpeedName;

        [DataMember]
        [Display(Name = nameof(SharedResource.ReferenceSpeed), ResourceType = typeof(SharedResource))]
        public string ReferenceSpeedName
        {
            get { return this._referenceSpeedName; }
            set
            {
                if (string.Equals(this._referenceSpeedName, value, StringComparison.Ordinal))
                {
                    return;
                }

                this._referenceSpeedName = value;
                this.OnPropertyChanged("ReferenceSpeedName");
            }
        }

        private int? _speedID;

        [DataMember]
        [Display(AutoGenerateField = false)]
        public int? SpeedID
        {
            get { return this._speedID; }
            set
            {
                if (this._speedID == value)
                {
                    return;
                }

                this._speedID = value;
                this.OnPropertyChanged("SpeedID");
            }
        }

        private string _speedName;

        [DataMember]
        [Display(Name = nameof(SharedResource.Speed), ResourceType = typeof(SharedResource))]
        public string SpeedName
        {
            get { return this._speedName; }
            set
            {
                if (string.Equals(this._speedName, value, StringComparison.Ordinal))
                {
                    return;
                }

                this._speedName = value;
                this.OnPropertyChanged("SpeedName");
            }
        }

        /// <summary>
        /// Name of Electrical Tag of motor
        /// </summary>
        private string _eletricalTag;

        /// <summary>
        /// The property keeps the spelling EletricalTag. The backing field, the literal raised in
        /// its setter and the source member read in PopulateFrom all use that same spelling, so
        /// renaming one means renaming the others.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(SharedResource.ElectricalTag), ResourceType = typeof(SharedResource))]
        [NonDefaultRequired]
        public string EletricalTag
        {
            get { return this._eletricalTag; }
            set
            {
                if (string.Equals(this._eletricalTag, value, StringComparison.Ordinal))
                {
                    return;
                }

                this._eletricalTag = value;
                this.OnPropertyChanged("EletricalTag");
            }
        }

        /// <summary>
        /// This specfies whether the motor field has a drive (if true)
        /// Or the increment/decrement relays directly (if false)
        /// </summary>
        private bool _isDrive;

        /// <summary>
        /// Defaults to false until assigned, either directly or by PopulateFrom.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(SharedResource.IsDrive), ResourceType = typeof(SharedResource))]
        public bool IsDrive
        {
            get { return this._isDrive; }
            set
            {
                if (this._isDrive == value)
                {
                    return;
                }

                this._isDrive = value;
                this.OnPropertyChanged("IsDrive");
            }
        }

        private int _driveTypeID;

        /// <summary>
        /// DriveTypeID is a plain int, so an unset value is 0 rather than null, and the setter
        /// treats 0 like any other number.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        [MotorDriveTypeValidation]
        public int DriveTypeID
        {
            get { return this._driveTypeID; }
            set
            {
                if (this._driveTypeID == value)
                {
                    return;
                }

                this._driveTypeID = value;
                this.OnPropertyChanged("DriveTypeID");
            }
        }

        private string _driveTypeName;

        [DataMember]
        [Display(Name = nameof(SharedResource.DriveType), ResourceType = typeof(SharedResource))]
        public string DriveTypeName
        {
            get { return this._driveTypeName; }
            set
            {
                if (string.Equals(this._driveTypeName, value, StringComparison.Ordinal))
                {
                    return;
                }

                this._driveTypeName = value;
                this.OnPropertyChanged("DriveTypeName");
            }
        }

        /// <summary>
        /// This is drive's power class in kW, e.g. 0.75 (kW) or 1 (kW)
        /// User can edit this value in unit dialog 
        /// </summary>
        private int _powerClassID;

        /// <summary>
        /// PowerClassID is a non-nullable int like DriveTypeID, so it cannot express an absent
        /// link; a fresh object holds 0 here until PopulateFrom or a caller assigns it.
        /// </summary>
        [DataMember]
        [NonDefaultRequired]
        [Display(AutoGenerateField = false)]
        public int PowerClassID
        {
            get { return this._powerClassID; }
            set
            {
                if (this._powerClassID == value)
                {
                    return;
                }

                this._powerClassID = value;
                this.OnPropertyChanged("PowerClassID");
            }
        }

        private string _powerClassName;

        [DataMember]
        [Display(Name = nameof(SharedResource.PowerClass), ResourceType = typeof(SharedResource))]
        public string PowerClassName

        {
            get { return this._powerClassName; }
            set
            {
                if (string.Equals(this._powerClassName, value, StringComparison.Ordinal))
                {
                    return;
                }

                this._powerClassName = value;
                this.OnPropertyChanged("PowerClassName");
            }
        }

        private int? _driveTemperatureID;

        [DataMember]
        [Display(AutoGenerateField = false)]
        public int? DriveTemperatureID
        {
            get { return this._driveTemperatureID; }
            set
            {
                if (this._driveTemperatureID == value)
                {
                    return;
                }

                this._driveTemperatureID = value;
                this.OnPropertyChanged("DriveTemperatureID");
            }
        }

        private string _driveTemperatureName;

        [DataMember]
        [Display(Name = nameof(SharedResource.DriveTemperature), ResourceType = typeof(SharedResource), AutoGenerateField = false)]
        public string DriveTemperatureName
        {
            get { return this._driveTemperatureName; }
            set
            {
                if (string.Equals(this._driveTemperatureName, value, StringComparison.Ordinal))
                {
                    return;
                }

                this._driveTemperatureName = value;
                this.OnPropertyChanged("DriveTemperatureName");
            }
        }

        private int? _driveFaultID;

        [DataMember]
        [Display(AutoGenerateField = false)]
        public int? DriveFaultID
        {
            get { return this._driveFaultID; }
            set
            {
                if (this._driveFaultID == value)
                {
                    return;
                }

                this._driveFaultID = value;
                this.OnPropertyChanged("DriveFaultID");
            }
        }

        private string _driveFaultName;

        [DataMember]
        [Display(Name = nameof(SharedResource.DriveFault), ResourceType = typeof(SharedResource), AutoGenerateField = false)]
        public string DriveFaultName
        {
            get { return this._driveFaultName; }
            set
            {
                if (string.Equals(this._driveFaultName, value, StringComparison.Ordinal))
                {
                    return;
                }

                this._driveFaultName = value;
                this.OnPropertyChanged("DriveFaultName");
            }
        }

        private int? _driveAlertID;

        [DataMember]
        [Display(AutoGenerateField = false)]
        public int? DriveAlertID
        {
            get { return this._driveAlertID; }
            set
            {
                if (this._driveAlertID == value)
                {
                    return;
                }

                this._driveAlertID = value;
                this.OnPropertyChanged("DriveAlertID");
            }
        }

        private string _driveAlertName;

        [DataMember]
        [Display(Name = nameof(SharedResource.DriveAlert), ResourceType = typeof(SharedResource))]
        public string DriveAlertName
        {
            get { return this._driveAlertName; }
            set
            {
                if (string.Equals(this._driveAlertName, value, StringComparison.Ordinal))
                {
                    return;
                }

                this._driveAlertName = value;
                this.OnPropertyChanged("DriveAlertName");
            }
        }

        /// <summary>
        /// PreprocessingMode and ConsolidationMode hold the zero value of their enums on a fresh
        /// object until assigned.
        /// </summary>
        private TagPreProcessingMode _preprocessingMode;

        [DataMember]
        [Display(Name = nameof(SharedResource.PreprocessingMode), ResourceType = typeof(SharedResource))]
        public TagPreProcessingMode PreprocessingMode
        {
            get { return this._preprocessingMode; }
            set
            {
                if (this._preprocessingMode == value)
                {
                    return;
                }

                this._preprocessingMode = value;
                this.OnPropertyChanged("PreprocessingMode");
            }
        }

        private TagConsolidationMode _consolidationMode;

        [DataMember]
        [Display(Name = nameof(SharedResource.ConsolidationMode), ResourceType = typeof(SharedResource))]
        public TagConsolidationMode ConsolidationMode
        {
            get { return this._consolidationMode; }
            set
            {
                if (this._consolidationMode == value)
                {
                    return;
                }

                this._consolidationMode = value;
                this.OnPropertyChanged("ConsolidationMode");
            }
        }

        private RatingDTO _rating;

        [DataMember]
        [Display(AutoGenerateField = false)]
        public RatingDTO Rating
        {
            get { return this._rating; }
            set
            {
                // object.Equals returns true when both references are null or point to the same
                // object; otherwise it defers to RatingDTO's own Equals. Whether a copy with equal
                // content counts as unchanged therefore depends on that type.
                if (Equals(this._rating, value))
                {
                    return;
                }

                this._rating = value;
                this.OnPropertyChanged("Rating");
            }
        }

        /// <summary>
        /// EditedBy holds a number paired with the display string EditedByName; only the name
        /// carries a visible label.
        /// </summary>
        private int _editedBy;

        [DataMember]
        [Display(AutoGenerateField = false)]
        public int EditedBy
        {
            get { return this._editedBy; }
            set
            {
                if (this._editedBy == value)
                {
                    return;
                }

                this._editedBy = value;
                this.OnPropertyChanged("EditedBy");
            }
        }

        private string _editedByName;

        [DataMember]
        [Display(Name = nameof(SharedResource.EditedBy), ResourceType = typeof(SharedResource))]
        public string EditedByName
        {
            get { return this._editedByName; }
            set
            {
                if (string.Equals(this._editedByName, value, StringComparison.Ordinal))
                {
                    return;
                }

                this._editedByName = value;
                this.OnPropertyChanged("EditedByName");
            }
        }

        private DateTime _editedTimestamp;

        [DataMember]
        [Display(Name = nameof(SharedResource.EditedTimestamp), ResourceType = typeof(SharedResource))]
        public DateTime EditedTimestamp
        {
            get { return this._editedTimestamp; }
            set
            {
                // DateTime equality compares ticks only, so a value that differs only in Kind,
                // such as the same tick count marked Utc instead of Local, is treated as unchanged
                // and the stored Kind is kept.
                if (Equals(this._editedTimestamp, value))
                {
                    return;
                }

                this._editedTimestamp = value;
                this.OnPropertyChanged("EditedTimestamp");
            }
        }

        /// <summary>
        /// Copies the settings from a MotorTagDTO into this object by assigning through the
        /// setters, so each changed property raises its own notification in the order of these
        /// statements and unchanged ones stay silent. Rating is not assigned here and keeps
        /// whatever value this object already had. A null motorTag throws NullReferenceException at
        /// the first read, before anything is copied.
        /// </summary>
        public void PopulateFrom(MotorTagDTO motorTag)
        {
            // ID is copied first, so listeners reacting to the later notifications already see the
            // new ID.
            ID = motorTag.ID;
            Name = motorTag.Name;
            IsEnable = motorTag.IsEnable;
            Description = motorTag.Description;
            PreprocessingMode = motorTag.PreprocessingMode;

            PowerClassID = motorTag.PowerClassID;
            PowerClassName = motorTag.PowerClassName;
            ConsolidationMode = motorTag.ConsolidationMode;

            EletricalTag = motorTag.EletricalTag;
            // A null ProcessVariableID in the source is copied as null, and the nullable setter
            // treats null over null as no change.
            ProcessVariableID = motorTag.ProcessVariableID;
            ProcessVariableName = motorTag.ProcessVariableName;
            VariableType = motorTag.VariableType;

            // IsDrive is copied before the drive fields, but the setters do not depend on one
            // another, so this order only affects the sequence of notifications.
            IsDrive = motorTag.IsDrive;
            DriveTypeID = motorTag.DriveTypeID;
            DriveTypeName = motorTag.DriveTypeName;
            DriveTemperatureID = motorTag.DriveTemperatureID;
            DriveTemperatureName = motorTag.DriveTemperatureName;

            MotorTemperatureID = motorTag.MotorTemperatureID;
            MotorTemperatureName = motorTag.MotorTemperatureName;

            DriveFaultID = motorTag.DriveFaultID;
            DriveFaultName = motorTag.DriveFaultName;
            DriveAlertID = motorTag.DriveAlertID;
            DriveAlertName = motorTag.DriveAlertName;

            ReferenceSpeedID = motorTag.ReferenceSpeedID;
            ReferenceSpeedName = motorTag.ReferenceSpeedName;
            SpeedID = motorTag.SpeedID;
            SpeedName = motorTag.SpeedName;

            // The edit details are taken from the source as they are, so this object shows the
            // source's last edit rather than recording a new one.
            EditedBy = motorTag.EditedBy;
            EditedByName = motorTag.EditedByName;
            EditedTimestamp = motorTag.EditedTimestamp;
        }
    }
}
