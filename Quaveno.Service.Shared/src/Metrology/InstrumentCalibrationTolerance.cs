/*
 * Calibration tolerance built by implicit conversion from a measurement tolerance, copying its
 * four members; null converts to null.
 */
using Quaveno.Service.Shared.Metrology.Abstraction;

namespace Quaveno.Service.Shared.Metrology
{
	public class InstrumentCalibrationTolerance : InstrumentTolerance
	{
        public static implicit operator InstrumentCalibrationTolerance(InstrumentMeasurementTolerance tolerance) => tolerance is null ? default : new InstrumentCalibrationTolerance
		{
			TI = tolerance.TI,
			MPE = tolerance.MPE,
			Et = tolerance.Et,
			Ut = tolerance.Ut
		};
    }
}
