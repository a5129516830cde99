/*
 * Byte-stored measurement state: Stored at 0, then Processed at 1. Stored shows the Saved resource
 * string.
 */
using GalraTec;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
	public enum SensorMeasurementStatus: byte
	{
		[Display(Name = nameof(Strings.Saved), ResourceType = typeof(Strings))]
		Stored,

		[Display(Name = nameof(Strings.IsProcessed), ResourceType = typeof(Strings))]
		Processed
	}
}
