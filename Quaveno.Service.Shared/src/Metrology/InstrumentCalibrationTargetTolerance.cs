/*
 * Closes the generic tolerance base over bool and adds no members.
 */
using Quaveno.Service.Shared.Metrology.Abstraction;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Metrology
{
	[DataContract]
	public class InstrumentCalibrationTargetTolerance : InstrumentTolerance<bool>
	{ }
}
