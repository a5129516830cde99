/*
 * Timestamped sensor status whose readings are all nullable, so any reading may be absent from an
 * update.
 */
using System;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
	public interface ISensorStatusUpdate
	{
		DateTime Timestamp { get; set; }

		float? Temperature { get; set; }

		float? BatteryLevel { get; set; }

		float? SignalStrength { get; set; }

		float? SpeedValue { get; set; }

		SpeedOrigin? SpeedOrigin { get; set; }
	}
}
