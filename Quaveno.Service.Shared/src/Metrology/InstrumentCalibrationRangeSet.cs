/*
 * Holds a calibration range set: input, output and target ranges with units from
 * InstrumentRangeSet, plus readings before and after adjustment and two integer settings. Setters
 * notify through OnPropertyChanged only on change. An implicit conversion from
 * InstrumentMeasurementRangeSet seeds both readings with the source's input values and with empty
 * output and target values, ready to be filled in.
 */
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Metrology.Abstraction;

namespace Quaveno.Service.Shared.Metrology
{
    [DataContract]
    public class InstrumentCalibrationRangeSet : InstrumentRangeSet<InstrumentCalibrationRange>
    {
        private int _id;
        private InstrumentCalibrationReading _beforeAdjustment;
        private InstrumentCalibrationReading _afterAdjustment;
        private int _outputDecimal;
        private int _targetDecimal;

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
        public virtual InstrumentCalibrationReading BeforeAdjustment
        {
            get => _beforeAdjustment;
            set
            {
                // Equals falls back to reference equality because InstrumentCalibrationReading
                // does not override it, so a new reading with the same contents still notifies.
                if (Equals(_beforeAdjustment, value)) return;
                _beforeAdjustment = value;
                OnPropertyChanged(nameof(BeforeAdjustment));
            }
        }

        [DataMember]
        public virtual InstrumentCalibrationReading AfterAdjustment
        {
            get => _afterAdjustment;
            set
            {
                if (Equals(_afterAdjustment, value)) return;
                _afterAdjustment = value;
                OnPropertyChanged(nameof(AfterAdjustment));
            }
        }

        /// <summary>
        /// Like the other members this property is virtual, and it has no range check, so any int,
        /// negative included, is stored.
        /// </summary>
        [DataMember]
        public virtual int OutputDecimal
        {
            get => _outputDecimal;
            set
            {
                if (_outputDecimal == value) return;
                _outputDecimal = value;
                OnPropertyChanged(nameof(OutputDecimal));
            }
        }

        [DataMember]
        public virtual int TargetDecimal
        {
            get => _targetDecimal;
            set
            {
                if (_targetDecimal == value) return;
                _targetDecimal = value;
                OnPropertyChanged(nameof(TargetDecimal));
            }
        }

        public static implicit operator InstrumentCalibrationRangeSet(InstrumentMeasurementRangeSet rangeSet)
        {
            // A null set converts to null rather than throwing.
            if (rangeSet == null) return null;

            // ID, OutputDecimal and TargetDecimal are not copied and stay 0. Both readings take
            // the same rangeSet.InputValues, while each reads Empty separately and so gets its own
            // output and target objects.
            return new InstrumentCalibrationRangeSet
            {
                InputRange = rangeSet.InputRange,
                InputUnitOfMeasure = rangeSet.InputUnitOfMeasure,
                InputUnitOfMeasureID = rangeSet.InputUnitOfMeasureID,
                OutputRange = rangeSet.OutputRange,
                OutputUnitOfMeasure = rangeSet.OutputUnitOfMeasure,
                OutputUnitOfMeasureID = rangeSet.OutputUnitOfMeasureID,
                TargetRange = rangeSet.TargetRange,
                TargetUnitOfMeasure = rangeSet.TargetUnitOfMeasure,
                TargetUnitOfMeasureID = rangeSet.TargetUnitOfMeasureID,
                BeforeAdjustment = new InstrumentCalibrationReading
                {
                    InputValues = rangeSet.InputValues,
                    OutputValues = InstrumentCalibrationOutputValues.Empty,
                    TargetValues = InstrumentCalibrationTargetValues.Empty
                },
                AfterAdjustment = new InstrumentCalibrationReading
                {
                    InputValues = rangeSet.InputValues,
                    OutputValues = InstrumentCalibrationOutputValues.Empty,
                    TargetValues = InstrumentCalibrationTargetValues.Empty
                }
            };
        }
    }
}
