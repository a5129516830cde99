/*
 * Holds four integers, two timestamps and a float as a serializable model that reports property
 * changes. Every setter returns early when the new value equals the stored one; otherwise it
 * stores the value and raises OnPropertyChanged with the property's name, so listeners hear only
 * real changes.
 */
using System;
using System.Runtime.Serialization;

using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Core.ControlPerformanceAssessment
{
    /// <summary>
    /// Only members marked DataMember take part in data contract serialization, which here means
    /// the seven properties and not their backing fields.
    /// </summary>
    [DataContract]
    public class CPA_EventsExperimentsEditedData : DataValidatingModel
    {
        #region fields

        private int _IdEventsExperimentsEditedData;
        private int _IdEventsExperiments;
        private DateTime _Timestamp;
        private float _Value;
        private int _TypeFilter;
        private int _EditedBy;
        private DateTime _EditedTimestamp;

        #endregion


        [DataMember]
        public int IdEventsExperimentsEditedData
        {
            get { return _IdEventsExperimentsEditedData; }
            set
            {
                // The early return keeps a repeated assignment of the same ID from raising a
                // notification.
                if (_IdEventsExperimentsEditedData .Equals(value)) return;

                _IdEventsExperimentsEditedData = value;
                // The string must match the property name exactly; renaming the property without
                // updating this literal leaves listeners waiting for a name that is never raised.
                OnPropertyChanged("IdEventsExperimentsEditedData");
            }
        }

        [DataMember]
        public int IdEventsExperiments
        {
            get { return _IdEventsExperiments; }
            set
            {
                if (_IdEventsExperiments .Equals(value)) return;

                _IdEventsExperiments = value;
                OnPropertyChanged("IdEventsExperiments");
            }
        }

        [DataMember]
        public DateTime Timestamp
        {
            get { return _Timestamp; }
            set
            {
                if (_Timestamp .Equals(value)) return;

                _Timestamp = value;
                OnPropertyChanged("Timestamp");
            }
        }

        [DataMember]
        public float Value
        {
            get { return _Value; }
            set
            {
                // This is an exact float comparison, so any difference notifies; NaN never equals
                // itself, so assigning NaN always notifies.
                if (_Value == value) return;

                _Value = value;
                OnPropertyChanged("Value");
            }
        }

        [DataMember]
        public int TypeFilter
        {
            get { return _TypeFilter; }
            set
            {
                if (_TypeFilter .Equals(value)) return;

                _TypeFilter = value;
                OnPropertyChanged("TypeFilter");
            }
        }

        [DataMember]
        public int EditedBy
        {
            get { return _EditedBy; }
            set
            {
                if (_EditedBy .Equals(value)) return;

                _EditedBy = value;
                OnPropertyChanged("EditedBy");
            }
        }

        [DataMember]
        public DateTime EditedTimestamp
        {
            get { return _EditedTimestamp; }
            set
            {
                if (_EditedTimestamp .Equals(value)) return;

                _EditedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }
    }
}
