/*
 * Calibration resolution that can be built from a measurement resolution.
 */
using Quaveno.Service.Shared.Metrology.Abstraction;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Metrology
{
	public class InstrumentCalibrationResolution : InstrumentResolution
    {
		public int ID { get; set; }

		/// <summary>
		/// Null converts to null. UnitOfMeasure maps to UnitOfMeasureName, and ID is left at 0.
		/// </summary>
		public static implicit operator InstrumentCalibrationResolution(InstrumentMeasurementResolution resolution) => resolution is null ? default : new InstrumentCalibrationResolution
		{
			UnitOfMeasureName = resolution.UnitOfMeasure,
			UnitOfMeasureID = resolution.UnitOfMeasureID,
			Value = resolution.Value
		};
	}
}
