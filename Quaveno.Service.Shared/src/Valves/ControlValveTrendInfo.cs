/*
 * Groups a valve's ID, name and description with three further integer IDs named for position, set
 * point and differential pressure. Each setter returns early when the new value equals the stored
 * one. Otherwise it stores the value and calls OnPropertyChanged with the property's name, so
 * listeners see only real changes.
 */
namespace Quaveno.Service.Shared.Valves
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using Ralronix.Domain.Common;
    using Ralronix.Domain.Interface;

    /// <summary>
    /// The class has no DataContract attribute; its members carry DataMember only, with no display
    /// or validation attributes.
    /// </summary>
    public class ControlValveTrendInfo : DataValidatingModel
    {
        private int _id;
        private string _name;
        private string _description;
        /// <summary>
        /// The three linked IDs are non-nullable ints, so an unset one reads as 0 rather than null.
        /// </summary>
        private int _positionId;
        private int _setPointId;
        private int _differentialPressureId;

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
        public string Name
        {
            get => _name;
            set
            {
                // Ordinal comparison means a change in letter case alone counts as a change and
                // raises a notification.
                if (string.Equals(_name, value, StringComparison.Ordinal)) return;
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        [DataMember]
        public string Description
        {
            get => _description;
            set
            {
                if (string.Equals(_description, value, StringComparison.Ordinal)) return;
                _description = value;
                OnPropertyChanged("Description");
            }
        }

        [DataMember]
        public int PositionID
        {
            get { return _positionId; }
            set
            {
                if(_positionId == value) return;
                _positionId = value;
                OnPropertyChanged("PositionID");
            }
        }

        [DataMember]
        public int SetPointID
        {
            get { return _setPointId; }
            set
            {
                if (_setPointId == value) return;
                _setPointId = value;
                OnPropertyChanged("SetPointID");
            }
        }

        [DataMember]
        public int DifferentialPressureID
        {
            get { return _differentialPressureId; }
            set
            {
                if (_differentialPressureId == value) return;
                _differentialPressureId = value;
                OnPropertyChanged("DifferentialPressureID");
            }
        }
    }
}
