/*
 * Change-notifying data-contract model for a measurement's resolution: a numeric value with its
 * unit, held both as a key and as text.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Metrology
{
    [DataContract]
    public class InstrumentMeasurementResolution : DataValidatingModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _unitOfMeasureID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _unitOfMeasure;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _value;

        /// <summary>
        /// Each setter returns early on an equal value, so OnPropertyChanged fires only on a real
        /// change.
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
        [DataMember]
        public int UnitOfMeasureID
        {
            get => _unitOfMeasureID;
            set
            {
                if (_unitOfMeasureID == value) return;

                _unitOfMeasureID = value;
                OnPropertyChanged(nameof(UnitOfMeasureID));
            }
        }
        /// <summary>
        /// The unit text and UnitOfMeasureID are independent fields; setting one never changes the
        /// other.
        /// </summary>
        [DataMember]
        public string UnitOfMeasure
        {
            get => _unitOfMeasure;
            set
            {
                if (string.Equals(_unitOfMeasure, value, System.StringComparison.Ordinal)) return;

                _unitOfMeasure = value;
                OnPropertyChanged(nameof(UnitOfMeasure));
            }
        }
        [DataMember]
        public decimal Value
        {
            get => _value;
            set
            {
                // decimal.Equals compares numeric value, not scale, so assigning 1.00 over 1.0 is
                // treated as unchanged: the stored value keeps scale 1 and no notification is
                // raised.
                if (decimal.Equals(_value, value)) return;

                _value = value;
                OnPropertyChanged(nameof(Value));
            }
        }
    }
}
