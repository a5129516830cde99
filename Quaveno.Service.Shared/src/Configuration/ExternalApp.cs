/*
 * Describes an external application entry as a bindable, validatable data contract: its name,
 * address, icon image, type and last-edit details. Every setter compares with its backing field
 * and, only when the value changed, stores it and calls OnPropertyChanged with the property's
 * name. No Display attributes are set, so any generated view labels fields by property name. Only
 * Name and Address carry validation rules.
 */
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class ExternalApp : DataValidatingModel, IItem, IEntity, IName
    {
        private int _iD;
        private string _name;
        private string _address;
        private byte[] _icon;
        private ExternalAppType _type;
        private int _editedBy;
        private string _editedByName;
        private System.DateTime _editedTimestamp;

        [DataMember]
        public int ID
        {
            get => _iD;
            set
            {
                if (_iD != value)
                {
                    _iD = value;
                    OnPropertyChanged(nameof(ID));
                }
            }
        }

        /// <summary>
        /// Required with AllowEmptyStrings false, so null, empty or whitespace-only names fail
        /// validation. No length limit is declared.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        public string Name
        {
            get => _name;
            set
            {
                if (_name != value)
                {
                    _name = value;
                    OnPropertyChanged(nameof(Name));
                }
            }
        }

        /// <summary>
        /// Address is also required and may not be blank, with no length or format rule declared.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        public string Address
        {
            get => _address;
            set
            {
                if (_address != value)
                {
                    _address = value;
                    OnPropertyChanged(nameof(Address));
                }
            }
        }

        /// <summary>
        /// Arrays compare by reference here. Assigning a new array with identical bytes still
        /// stores it and raises a notification, while changing bytes inside the current array
        /// raises none.
        /// </summary>
        [DataMember]
        public byte[] Icon
        {
            get => _icon;
            set
            {
                if (_icon != value)
                {
                    _icon = value;
                    OnPropertyChanged(nameof(Icon));
                }
            }
        }

        /// <summary>
        /// Enum values compare by their underlying number, so any different value, including one
        /// cast from an int that ExternalAppType does not name, counts as a change.
        /// </summary>
        [DataMember]
        public ExternalAppType Type
        {
            get { return _type; }
            set
            {
                if (_type != value)
                {
                    _type = value;
                    OnPropertyChanged(nameof(Type));
                }
            }
        }

        [DataMember]
        public int EditedBy
        {
            get => _editedBy;
            set
            {
                if (_editedBy != value)
                {
                    _editedBy = value;
                    OnPropertyChanged(nameof(EditedBy));
                }
            }
        }

        [DataMember]
        public string EditedByName
        {
            get => _editedByName;
            set
            {
                if (_editedByName != value)
                {
                    _editedByName = value;
                    OnPropertyChanged(nameof(EditedByName));
                }
            }
        }

        [DataMember]
        public System.DateTime EditedTimestamp
        {
            get => _editedTimestamp;
            set
            {
                if (_editedTimestamp != value)
                {
                    _editedTimestamp = value;
                    OnPropertyChanged(nameof(EditedTimestamp));
                }
            }
        }
    }
}
