/*
 * Holds the identifiers a motor trend refers to, as a bindable model whose setters store a value
 * and raise OnPropertyChanged only when it differs from the current one. The core identifiers are
 * plain ints, while the reference speed and ten extra variable slots are nullable, so an unused
 * slot can stay null. Unlike the other transfer types here, it carries no DataContract or
 * DataMember attributes.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Extensions;
using System.ComponentModel;

namespace Quaveno.Service.Shared.Motors
{
    public class MotorTrendInfo : DataValidatingModel
    {
        #region Properties

        /// <summary>
        /// Backing fields start at their defaults (0 or null), so assigning those values to a fresh
        /// instance raises no notification.
        /// </summary>
        int _id;
        /// <summary>
        /// The early return keeps listeners quiet on repeated assignment: setting ID to 7 twice
        /// raises one change, not two.
        /// </summary>
        public int ID { get { return _id; } set { if (_id == value) return; _id = value; OnPropertyChanged(nameof(ID)); } }

        string _name;
        public string Name { get { return _name; } set { if (_name == value) return; _name = value; OnPropertyChanged(nameof(Name)); } }

        string _description;
        public string Description { get { return _description; } set { if (_description == value) return; _description = value; OnPropertyChanged(nameof(Description)); } }

        int _processVariableID;
        /// <summary>
        /// These int IDs cannot hold null, so an unset reference reads as 0 rather than as missing.
        /// </summary>
        public int ProcessVariableID { get { return _processVariableID; } set { if (_processVariableID == value) return; _processVariableID = value; OnPropertyChanged(nameof(ProcessVariableID)); } }
        int _temperatureID;
        public int TemperatureID { get { return _temperatureID; } set { if (_temperatureID == value) return; _temperatureID = value; OnPropertyChanged(nameof(TemperatureID)); } }
        int _driveTemperatureID;
        public int DriveTemperatureID { get { return _driveTemperatureID; } set { if (_driveTemperatureID == value) return; _driveTemperatureID = value; OnPropertyChanged(nameof(DriveTemperatureID)); } }

        int _speedID;
        public int SpeedID { get { return _speedID; } set { if (_speedID == value) return; _speedID = value; OnPropertyChanged(nameof(SpeedID)); } }
        int? _referenceSpeedID;
        /// <summary>
        /// Lifted int? equality treats null == null as true and null == 5 as false, so clearing an
        /// already-null slot is silent while filling it notifies.
        /// </summary>
        public int? ReferenceSpeedID { get { return _referenceSpeedID; } set { if (_referenceSpeedID == value) return; _referenceSpeedID = value; OnPropertyChanged(nameof(ReferenceSpeedID)); } }

        int? _variable1ID;
        /// <summary>
        /// The ten numbered slots share this pattern, and each notifies under its own property
        /// name, so adding an eleventh needs its own field and nameof.
        /// </summary>
        public int? Variable1ID { get { return _variable1ID; } set { if (_variable1ID == value) return; _variable1ID = value; OnPropertyChanged(nameof(Variable1ID)); } }
        int? _variable2ID;
        public int? Variable2ID { get { return _variable2ID; } set { if (_variable2ID == value) return; _variable2ID = value; OnPropertyChanged(nameof(Variable2ID)); } }
        int? _variable3ID;
        public int? Variable3ID { get { return _variable3ID; } set { if (_variable3ID == value) return; _variable3ID = value; OnPropertyChanged(nameof(Variable3ID)); } }
        int? _variable4ID;
        public int? Variable4ID { get { return _variable4ID; } set { if (_variable4ID == value) return; _variable4ID = value; OnPropertyChanged(nameof(Variable4ID)); } }
        int? _variable5ID;
        public int? Variable5ID { get { return _variable5ID; } set { if (_variable5ID == value) return; _variable5ID = value; OnPropertyChanged(nameof(Variable5ID)); } }
        int? _variable6ID;
        public int? Variable6ID { get { return _variable6ID; } set { if (_variable6ID == value) return; _variable6ID = value; OnPropertyChanged(nameof(Variable6ID)); } }
        int? _variable7ID;
        public int? Variable7ID { get { return _variable7ID; } set { if (_variable7ID == value) return; _variable7ID = value; OnPropertyChanged(nameof(Variable7ID)); } }
        int? _variable8ID;
        public int? Variable8ID { get { return _variable8ID; } set { if (_variable8ID == value) return; _variable8ID = value; OnPropertyChanged(nameof(Variable8ID)); } }
        int? _variable9ID;
        public int? Variable9ID { get { return _variable9ID; } set { if (_variable9ID == value) return; _variable9ID = value; OnPropertyChanged(nameof(Variable9ID)); } }
        int? _variable10ID;
        public int? Variable10ID { get { return _variable10ID; } set { if (_variable10ID == value) return; _variable10ID = value; OnPropertyChanged(nameof(Variable10ID)); } }

        #endregion
    }
}
