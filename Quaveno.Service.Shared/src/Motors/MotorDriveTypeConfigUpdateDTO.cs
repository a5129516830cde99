/*
 * Describes a requested change to a drive type: its ID, Name and Manufacturer, plus an array of
 * entries to save and an array of integer IDs to delete. Setters skip unchanged values; otherwise
 * they assign and call OnPropertyChanged with the property name. The implicit conversion from
 * MotorDriveTypeDTO builds a new instance from the three scalar fields and leaves both arrays
 * null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Motors
{
    [DataContract]
    public class MotorDriveTypeConfigUpdateDTO : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        private int _id;
        private string _name;
        private string _manufacturer;
        private MotorDriveEventCodConfigUpdateDTO[] _eventCodsToSave;
        private int[] _motorDriveEventCodToDelete;

        [DataMember]
        public int ID
        {
            get { return _id; }
            set
            {
                if (_id == value) return;
                _id = value;
                OnPropertyChanged("ID");
            }
        }

        [DataMember]
        [RalronixModel.Name]
        [Display(ResourceType = typeof(GalraTec.Strings), Name = "Name")]
        public string Name
        {
            get { return _name; }
            set
            {
                if (string.Equals(_name, value, StringComparison.Ordinal)) return;
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// When data-annotation validation runs, Required with AllowEmptyStrings false rejects
        /// null, empty and whitespace-only text. The setter itself accepts any value.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [Display(ResourceType = typeof(GalraTec.Strings), Name = "Manufacturer")]
        public string Manufacturer
        {
            get { return _manufacturer; }
            set
            {
                if (string.Equals(_manufacturer, value, StringComparison.Ordinal)) return;
                _manufacturer = value;
                OnPropertyChanged("Manufacturer");
            }
        }

        [DataMember]
        public MotorDriveEventCodConfigUpdateDTO[] EventCodsToSave
        {
            get { return _eventCodsToSave; }
            set
            {
                // Equals on arrays is reference equality. A new array with the same elements
                // counts as a change. Editing the current array in place and assigning it back
                // returns early without a call.
                if (Equals(EventCodsToSave, value)) return;
                _eventCodsToSave = value;
                OnPropertyChanged("EventCodsToSave");
            }
        }

        [DataMember]
        public int[] MotorDriveEventCodToDelete
        {
            get { return _motorDriveEventCodToDelete; }
            set
            {
                if (Equals(MotorDriveEventCodToDelete, value)) return;
                _motorDriveEventCodToDelete = value;
                OnPropertyChanged("MotorDriveEventCodToDelete");
            }
        }

        /// <summary>
        /// Copies ID, Name and Manufacturer through their setters and drops the source's Codes,
        /// edit details and Description. A null model throws NullReferenceException at the first
        /// member read.
        /// </summary>
        public static implicit operator MotorDriveTypeConfigUpdateDTO(MotorDriveTypeDTO model)
        {
            return new MotorDriveTypeConfigUpdateDTO
            {
                ID = model.ID,
                Name = model.Name,
                Manufacturer = model.Manufacturer,
            };
        }
    }
}
