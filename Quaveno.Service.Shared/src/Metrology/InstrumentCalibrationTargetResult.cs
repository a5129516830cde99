/*
 * Extends the tolerance base with four nullable decimal values serialized as data members; each
 * stays null until assigned.
 */
using Quaveno.Service.Shared.Metrology.Abstraction;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Metrology
{
	[DataContract]
	public class InstrumentCalibrationTargetResult : InstrumentTolerance
    {
		[DataMember]
		public decimal? K { get; set; }

		[DataMember]
		public decimal? E { get; set; }

		[DataMember]
		public decimal? U { get; set; }

		[DataMember]
		public decimal? EU { get; set; }
	}
}
