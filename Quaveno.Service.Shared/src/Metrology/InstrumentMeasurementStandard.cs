/*
 * Link record pairing an instrument with an instrument measurement by their integer keys, with
 * change notification on each key.
 */
using Ralronix.Domain.Common;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;

namespace Quaveno.Service.Shared.Metrology
{
    [DataContract]
    public class InstrumentMeasurementStandard : DataValidatingModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _instrumentID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _instrumentMeasurementID;

        /// <summary>
        /// Setters return before notifying when the value is unchanged, so assigning zero to a
        /// fresh instance raises nothing.
        /// </summary>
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

        /// <summary>
        /// Only the key is held; no navigation object is kept, unlike
        /// InstrumentMeasurement.Instrument.
        /// </summary>
        [DataMember]
        public int InstrumentID
        {
            get => _instrumentID;
            set
            {
                if (_instrumentID == value) return;

                _instrumentID = value;
                OnPropertyChanged(nameof(InstrumentID));
            }
        }

        /// <summary>
        /// Keys are plain ints with no range check; zero or negative values are accepted.
        /// </summary>
        [DataMember]
        public int InstrumentMeasurementID
        {
            get => _instrumentMeasurementID;
            set
            {
                if (_instrumentMeasurementID == value) return;

                _instrumentMeasurementID = value;
                OnPropertyChanged(nameof(InstrumentMeasurementID));
            }
        }
    }
}
