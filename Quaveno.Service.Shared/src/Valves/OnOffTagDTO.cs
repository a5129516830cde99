/*
 * Describes one on/off valve tag: its ID and name, an optional command and optional closed and
 * opened sensors (each as an ID plus a name), a direct-command flag, three integer limits and a
 * rating. Every setter compares with the current value and returns when it is unchanged; otherwise
 * it stores the value and calls OnPropertyChanged with the property's name. Only ID and Name are
 * marked for automatic field generation, and the rest stay out of generated forms and grids. IDs
 * and names are independent properties, so nothing here keeps a sensor ID and its name in step.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Valves
{
    [DataContract]
    public class OnOffTagDTO : DataValidatingModel, IItem, IEntity, IEntity<int>
    {
        private int _id;

        private string _name;

        /// <summary>
        /// Nullable so a tag can have no command; CommandName is set separately and is not cleared
        /// with it.
        /// </summary>
        private int? _commandId;
        
        private string _commandName;

        /// <summary>
        /// New instances start as direct-command. DataContractSerializer creates objects without
        /// running field initializers, so a deserialized instance holds false unless the incoming
        /// data sets this member.
        /// </summary>
        private bool _isDirectCommand = true;

        private int? _closedSensorId;

        private string _closedSensorName;

        private int? _openedSensorId;

        private string _openedSensorName;

        /// <summary>
        /// Constructed instances start with 30, 30 and 10 for the three limits. As with the flag
        /// above, a deserialized object whose data lacks these members gets 0 instead.
        /// </summary>
        private int _timeToOpenLimit = 30;
        private int _timeToCloseLimit = 30;
        private int _alarmDelayLimit = 10;
        private RatingDTO _rating;

        /// <summary>
        /// AutoGenerateField is true here and on Name and false on every other property, so
        /// generated views show just these two columns.
        /// </summary>
        [DisplayAttribute(AutoGenerateField = true), DataMember]
        public int ID
        {
            get { return _id; }
            set
            {
                if (_id == value) return;
                _id = value;
                this.OnPropertyChanged("ID");
            }
        }

        [DisplayAttribute(AutoGenerateField = true), DataMember]
        public string Name
        {
            get => _name;
            set
            {
                if (string.Equals(_name, value, StringComparison.Ordinal)) return;
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        [DisplayAttribute(AutoGenerateField = false), DataMember]
        public int? CommandID
        {
            get => _commandId;
            set
            {
                // Compares through the getter using lifted nullable equality. Null to null returns
                // early, while null to 5 or 5 to null counts as a change and notifies.
                if (CommandID == value) return;
                _commandId = value;
                OnPropertyChanged("CommandID");
            }
        }

        [DisplayAttribute(AutoGenerateField = false), DataMember]
        public string CommandName
        {
            get => _commandName;
            set
            {
                if (string.Equals(_commandName, value, StringComparison.Ordinal)) return;
                _commandName = value;
                OnPropertyChanged("CommandName");
            }
        }

        [DisplayAttribute(AutoGenerateField = false), DataMember]
        public bool IsDirectCommand
        {
            get => _isDirectCommand;
            set
            {
                if (_isDirectCommand == value) return;
                _isDirectCommand = value;
                OnPropertyChanged("IsDirectCommand");
            }
        }

        [DisplayAttribute(AutoGenerateField = false), DataMember]
        public int? ClosedSensorID
        {
            get => _closedSensorId;
            set
            {
                if (ClosedSensorID == value) return;
                _closedSensorId = value;
                OnPropertyChanged("ClosedSensorID");
            }
        }

        [DisplayAttribute(AutoGenerateField = false), DataMember]
        public string ClosedSensorName
        {
            get => _closedSensorName;
            set
            {
                if (string.Equals(_closedSensorName, value, StringComparison.Ordinal)) return;
                _closedSensorName = value;
                OnPropertyChanged("ClosedSensorName");
            }
        }

        [DisplayAttribute(AutoGenerateField = false), DataMember]
        public int? OpenedSensorID
        {
            get => _openedSensorId;
            set
            {
                if (OpenedSensorID == value) return;
                _openedSensorId = value;
                OnPropertyChanged("OpenedSensorID");
            }
        }

        [DisplayAttribute(AutoGenerateField = false), DataMember]
        public string OpenedSensorName
        {
            get => _openedSensorName;
            set
            {
                if (string.Equals(_openedSensorName, value, StringComparison.Ordinal)) return;
                _openedSensorName = value;
                OnPropertyChanged("OpenedSensorName");
            }
        }

        [DisplayAttribute(AutoGenerateField = false), DataMember]
        public int TimeToOpenLimit
        {
            get => _timeToOpenLimit;
            set
            {
                // No range check is made, so zero or negative limits are stored as given.
                if (_timeToOpenLimit == value) return;
                _timeToOpenLimit = value;
                OnPropertyChanged("TimeToOpenLimit");
            }
        }

        [DisplayAttribute(AutoGenerateField = false), DataMember]
        public int TimeToCloseLimit
        {
            get => _timeToCloseLimit;
            set
            {
                if (_timeToCloseLimit == value) return;
                _timeToCloseLimit = value;
                OnPropertyChanged("TimeToCloseLimit");
            }
        }

        [DisplayAttribute(AutoGenerateField = false), DataMember]
        public int AlarmDelayLimit
        {
            get => _alarmDelayLimit;
            set
            {
                if (_alarmDelayLimit == value) return;
                _alarmDelayLimit = value;
                OnPropertyChanged("AlarmDelayLimit");
            }
        }

        [DisplayAttribute(AutoGenerateField = false), DataMember]
        public RatingDTO Rating
        {
            get => _rating;
            set
            {
                // Static object.Equals returns early on two nulls and otherwise uses RatingDTO's
                // Equals, which is reference identity unless overridden.
                if (Equals(_rating, value)) return;
                _rating = value;
                OnPropertyChanged("Rating");
            }
        }
    }
}
