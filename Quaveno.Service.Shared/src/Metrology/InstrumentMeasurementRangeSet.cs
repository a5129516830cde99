/*
 * Measurement range set that adds a key and input and output reading sets to the inherited input
 * and output ranges, and maps the input readings onto the output range.
 */
namespace Quaveno.Service.Shared.Metrology
{
    using Abstraction;
    using Extensions;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    [DataContract]
    public class InstrumentMeasurementRangeSet : InstrumentRangeSet<InstrumentMeasurementRange>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private InstrumentMeasurementValues _inputValues;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private InstrumentMeasurementValues _outputValues;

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
        public InstrumentMeasurementValues InputValues
        {
            get => _inputValues;
            set
            {
                if (Equals(_inputValues, value)) return;

                _inputValues = value;
                OnPropertyChanged(nameof(InputValues));
            }
        }
        [DataMember]
        public InstrumentMeasurementValues OutputValues
        {
            get => _outputValues;
            set
            {
                if (Equals(_outputValues, value)) return;

                _outputValues = value;
                OnPropertyChanged(nameof(OutputValues));
            }
        }

        /// <summary>
        /// Returns a new values object and does not assign OutputValues. With input range 4 to 20,
        /// output range 0 to 100 and input 12, the result is (12 - 4) * (100 / 16) + 0 = 50.
        /// </summary>
        public InstrumentMeasurementValues CalculateOutputValues() => CalculateOutputValues(this);

        /// <summary>
        /// The set itself is dereferenced without a null check; null ranges give an all-empty
        /// result.
        /// </summary>
        public static InstrumentMeasurementValues CalculateOutputValues(InstrumentMeasurementRangeSet set) => InstrumentMeasurementValues.Calculate<InstrumentMeasurementValues>(set.InputValues, set.InputRange, set.OutputRange);
    }
}
