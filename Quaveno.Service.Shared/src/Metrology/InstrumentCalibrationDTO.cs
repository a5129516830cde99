/*
 * Holds a calibration record's ID, Description, RequestID, linked Request, MeasurementID and edit
 * audit fields. Every setter compares the incoming value with the stored one, stores it, then
 * calls OnPropertyChanged, so assigning an equal value stays silent.
 */
using System;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Metrology
{
    [DataContract]
    public class InstrumentCalibrationDTO : DataValidatingModel
    {
        private int _id;
        private string _description;
        private int _requestID;
        private InstrumentCalibrationRequest _request;
        private int? _measurementID;
        private int? _editedBy;
        private string _editedByName;
        private DateTime _editedTimestamp;

        [DataMember]
        public int ID
        {
            get => _id;
            set
            {
                if (_id == value) return;
                _id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        [DataMember]
        public string Description
        {
            get => _description;
            set
            {
                // Strings are compared ordinally, so changing "abc" to "ABC" counts as a change
                // and notifies, while null to null does not.
                if (string.Equals(_description, value, StringComparison.Ordinal)) return;
                _description = value;
                OnPropertyChanged(nameof(Description));
            }
        }
        

        /// <summary>
        /// This property is virtual, so an override can replace the compare-and-notify behaviour.
        /// </summary>
        [DataMember]
        public virtual int RequestID
        {
            get => _requestID;
            set
            {
                if (_requestID == value) return;
                _requestID = value;
                OnPropertyChanged(nameof(RequestID));
            }
        }

        [DataMember]
        public virtual InstrumentCalibrationRequest Request
        {
            get => _request;
            set
            {
                // object.Equals is used, so unless InstrumentCalibrationRequest overrides Equals,
                // a different instance with identical content still notifies; null to null stays
                // silent.
                if (Equals(_request, value)) return;
                _request = value;
                OnPropertyChanged(nameof(Request));
            }
        }

        [DataMember]
        public int? MeasurementID
        {
            get => _measurementID;
            set
            {
                // The comparison goes through the getter, which returns the same field. For
                // nullable ints, null to null is silent and null to 5 notifies.
                if (Equals(MeasurementID, value)) return;
                _measurementID = value;
                OnPropertyChanged(nameof(MeasurementID));
            }
        }

        [DataMember]
        public int? EditedBy
        {
            get => _editedBy;
            set
            {
                if (Equals(EditedBy, value)) return;
                _editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        [DataMember]
        public string EditedByName
        {
            get => _editedByName;
            set
            {
                if (string.Equals(_editedByName, value, StringComparison.Ordinal)) return;
                _editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        [DataMember]
        public DateTime EditedTimestamp
        {
            get => _editedTimestamp;
            set
            {
                // DateTime equality compares ticks only, so a timestamp that differs just in Kind
                // raises no notification.
                if (Equals(_editedTimestamp, value)) return;
                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
    }
}
