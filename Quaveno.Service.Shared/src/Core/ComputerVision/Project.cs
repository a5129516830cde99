using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Core.ComputerVision
{
    /// <summary>
    /// Defines a project. Projects can be classified by type and have an icon.
    /// </summary>
    [DataContract]
    public class Project : DataValidatingModel, IItem
    {
        #region Fields

        private int _id;
        private string _name;
        private string _description;
        private int _type;
        private byte[] _icon;
        private int? _editedBy;
        private DateTime _editedTimestamp;
        private string _editedByName;

        #endregion

        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        /// <value>Type: <see cref="Int32"/>.</value>
        [DataMember]
        public int ID
        {
            get { return _id; }
            set
            {
                // Every setter skips unchanged values so OnPropertyChanged fires only on real
                // changes.
                if (_id .Equals(value)) return;

                _id = value;
                OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>Type: <see cref="String"/>.</value>
        [DataMember]
        [Required]
        public string Name
        {
            get { return _name; }
            set
            {
                // Ordinal comparison: names differing only in case or culture still count as a
                // change.
                if (string.Equals(_name, value, StringComparison.Ordinal)) return;

                _name = value;
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>Type: <see cref="String"/>.</value>
        [DataMember]
        [Required]
        public string Description
        {
            get { return _description; }
            set
            {
                // Same ordinal rule as Name; null and null compare equal, so clearing twice raises
                // only once.
                if (string.Equals(_description, value, StringComparison.Ordinal)) return;

                _description = value;
                OnPropertyChanged("Description");
            }
        }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>Type: <see cref="Int32"/>.</value>
        [DataMember]
        public int Type
        {
            get { return _type; }
            set
            {
                if (_type .Equals(value)) return;

                _type = value;
                OnPropertyChanged("Type");
            }
        }

        /// <summary>
        /// Gets or sets the icon.
        /// </summary>
        /// <value>Type: <see cref="System.Byte"/>[].</value>
        [DataMember]
        public byte[] Icon
        {
            get { return _icon; }
            set
            {
                // object.Equals on arrays compares references, so a new array with identical bytes
                // still notifies, while mutating the current array in place does not.
                if (object.Equals(_icon, value)) return;

                _icon = value;
                OnPropertyChanged("Icon");
            }
        }

        /// <summary>
        /// Gets or sets the edited by.
        /// </summary>
        /// <value>Type: <see cref="System.Int32"/>.</value>
        [DataMember]
        public int? EditedBy
        {
            get { return _editedBy; }
            set
            {
                // Nullable equality: null to null is no change, null to 0 is a change.
                if (_editedBy .Equals(value)) return;

                _editedBy = value;
                OnPropertyChanged("EditedBy");
            }
        }

        /// <summary>
        /// Gets or sets the edited timestamp.
        /// </summary>
        /// <value>Type: <see cref="DateTime"/>.</value>
        [DataMember]
        public DateTime EditedTimestamp
        {
            get { return _editedTimestamp; }
            set
            {
                if (_editedTimestamp .Equals(value)) return;

                _editedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }

        /// <summary>
        /// Gets or sets the name of the edited by.
        /// </summary>
        /// <value>Type: <see cref="String"/>.</value>
        [DataMember]
        public string EditedByName
        {
            get { return _editedByName; }
            set
            {
                // Ordinal comparison, matching Name and Description.
                if (string.Equals(_editedByName, value, StringComparison.Ordinal)) return;

                _editedByName = value;
                OnPropertyChanged("EditedByName");
            }
        }
    }
}
