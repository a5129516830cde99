/*
 * Calibration range that can be built implicitly from an InstrumentMeasurementRange by copying
 * LowerLimit and UpperLimit; a null source converts to null.
 */
using Quaveno.Service.Shared.Metrology.Abstraction;

namespace Quaveno.Service.Shared.Metrology
{
    public class InstrumentCalibrationRange : InstrumentRange
    {
        public static implicit operator InstrumentCalibrationRange(InstrumentMeasurementRange range)
        {
            if (range == null) return null;

            return new InstrumentCalibrationRange
            {
                LowerLimit = range.LowerLimit,
                UpperLimit = range.UpperLimit
            };
        }
    }
}
