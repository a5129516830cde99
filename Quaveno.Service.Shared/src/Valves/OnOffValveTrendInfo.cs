/*
 * Holds the four integer IDs behind an on/off valve's trend: its own ID and those named for
 * command, opened sensor and closed sensor. Setters skip unchanged values and otherwise store the
 * value and call OnPropertyChanged with the property name.
 */
using System.ComponentModel.DataAnnotations;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;

namespace Quaveno.Service.Shared.Valves
{
    /// <summary>
    /// No DataMember, display or validation attributes appear here. All IDs are non-nullable, so an
    /// absent link reads as 0.
    /// </summary>
    public class OnOffValveTrendInfo: DataValidatingModel
    {
        private int _id;
        private int _commandID;
        private int _openedSensorID;
        private int _closedSensorID;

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

        public int CommandID
        {
            get { return this._commandID; }
            set
            {
                if (_commandID == value) return;
                _commandID = value;
                OnPropertyChanged("CommandID");
            }
        }

        public int OpenedSensorID
        {
            get { return _openedSensorID; }
            set
            {
                if (_openedSensorID == value) return;
                _openedSensorID = value;
                OnPropertyChanged("OpenedSensorID");
            }
        }

        public int ClosedSensorID
        {
            get { return _closedSensorID; }
            set
            {
                if (_closedSensorID == value) return;
                _closedSensorID = value;
                OnPropertyChanged("ClosedSensorID");
            }
        }
    }
}
