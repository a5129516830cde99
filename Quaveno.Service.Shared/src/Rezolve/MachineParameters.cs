/*
 * Holds one set of machine parameter values with a project id and creator/editor audit fields, as
 * a serializable model. Every property is a DataMember over a private field. Each setter stores
 * the value and calls the inherited OnPropertyChanged with the property's name only when the new
 * value differs from the stored one. The float and int process values are nullable, so an unset
 * value reads as null rather than zero, while ids and audit fields are plain int and DateTime.
 */
using Ralronix.Domain.Common;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Rezolve
{
    /// <summary>
    /// The contract name is fixed to MachineParameters, so the serialized name stays put if the
    /// class is renamed. Members take their property names, since no DataMember gives a Name.
    /// </summary>
    [DataContract(Name = "MachineParameters")]
    public class MachineParameters : DataValidatingModel
    {
        int _idMachineParameter;
        [DataMember]
        public int IdMachineParameter
        {
            get { return _idMachineParameter; }
            // Because of the equality check, assigning the current value raises no notification.
            // The name passed on is a string literal that the compiler does not check, so it must
            // be kept in step with the property name when renaming.
            set
            {
                if (_idMachineParameter != value)
                {
                    _idMachineParameter = value;
                    this.OnPropertyChanged("IdMachineParameter");
                }
            }
        }

        int _idProject;
        [DataMember]
        public int IdProject
        {
            get { return _idProject; }
            set
            {
                if (_idProject != value)
                {
                    _idProject = value;
                    this.OnPropertyChanged("IdProject");
                }
            }
        }

        int? _nipNumber;
        [DataMember]
        public int? NipNumber
        {
            get { return _nipNumber; }
            set
            {
                // For int? the lifted != treats two nulls as equal and null against any value,
                // including 0, as different, so clearing a set value notifies.
                if (_nipNumber != value)
                {
                    _nipNumber = value;
                    this.OnPropertyChanged("NipNumber");
                }
            }
        }

        string _nipNumberString;
        [DataMember]
        public string NipNumberString
        {
            get { return _nipNumberString; }
            set
            {
                // string != compares contents ordinally, so assigning an equal but separate string
                // instance raises nothing.
                if (_nipNumberString != value)
                {
                    _nipNumberString = value;
                    this.OnPropertyChanged("NipNumberString");
                }
            }
        }

        int? _paperType;
        [DataMember]
        public int? PaperType
        {
            get { return _paperType; }
            set
            {
                if (_paperType != value)
                {
                    _paperType = value;
                    this.OnPropertyChanged("PaperType");
                }
            }
        }

        float? _grammage;
        [DataMember]
        public float? Grammage
        {
            get { return _grammage; }
            set
            {
                // For float? a NaN never equals itself, so assigning NaN when NaN is already
                // stored still notifies every time.
                if (_grammage != value)
                {
                    _grammage = value;
                    this.OnPropertyChanged("Grammage");
                }
            }
        }

        float? _drynessIn;
        [DataMember]
        public float? DrynessIn
        {
            get { return _drynessIn; }
            set
            {
                if (_drynessIn != value)
                {
                    _drynessIn = value;
                    this.OnPropertyChanged("DrynessIn");
                }
            }
        }

        float? _machineSpeed;
        [DataMember]
        public float? MachineSpeed
        {
            get { return _machineSpeed; }
            set
            {
                if (_machineSpeed != value)
                {
                    _machineSpeed = value;
                    this.OnPropertyChanged("MachineSpeed");
                }
            }
        }

        float? _sheetTemp;
        [DataMember]
        public float? SheetTemp
        {
            get { return _sheetTemp; }
            set
            {
                if (_sheetTemp != value)
                {
                    _sheetTemp = value;
                    this.OnPropertyChanged("SheetTemp");
                }
            }
        }

        float? _pressLoad;
        [DataMember]
        public float? PressLoad
        {
            get { return _pressLoad; }
            set
            {
                if (_pressLoad != value)
                {
                    _pressLoad = value;
                    this.OnPropertyChanged("PressLoad");
                }
            }
        }

        /// <summary>
        /// Plain int, so an unset creator reads as 0 rather than null.
        /// </summary>
        int _createdBy;
        [DataMember]
        public int CreatedBy
        {
            get { return _createdBy; }
            set
            {
                if (_createdBy != value)
                {
                    _createdBy = value;
                    this.OnPropertyChanged("CreatedBy");
                }
            }
        }

        DateTime _createdTimestamp;
        [DataMember]
        public DateTime CreatedTimestamp
        {
            get { return _createdTimestamp; }
            set
            {
                // DateTime != compares ticks only, so a value with the same ticks but a different
                // Kind is ignored and the stored Kind stays.
                if (_createdTimestamp != value)
                {
                    _createdTimestamp = value;
                    this.OnPropertyChanged("CreatedTimestamp");
                }
            }
        }

        int _editedBy;
        [DataMember]
        public int EditedBy
        {
            get { return _editedBy; }
            set
            {
                if (_editedBy != value)
                {
                    _editedBy = value;
                    this.OnPropertyChanged("EditedBy");
                }
            }
        }

        DateTime _editedTimestamp;
        [DataMember]
        public DateTime EditedTimestamp
        {
            get { return _editedTimestamp; }
            set
            {
                if (_editedTimestamp != value)
                {
                    _editedTimestamp = value;
                    this.OnPropertyChanged("EditedTimestamp");
                }
            }
        }
    }
}
