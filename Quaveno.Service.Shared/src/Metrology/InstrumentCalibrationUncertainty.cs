/*
 * The Range lower bound is a tiny positive number, so zero and negative Ulr or RE fail validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Metrology
{
	public class InstrumentCalibrationUncertainty
	{
		[Required]
		[Range(5.562684646268003e-309, double.PositiveInfinity)]
		public decimal Ulr { get; set; }

		[Required]
		[Range(5.562684646268003e-309, double.PositiveInfinity)]
		public decimal RE { get; set; }
	}
}
