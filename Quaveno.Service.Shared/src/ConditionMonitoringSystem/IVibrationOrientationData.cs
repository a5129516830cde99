/*
 * Settable vibration values keyed by orientation, plus a read-only unit.
 */
namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
	public interface IVibrationOrientationData<T>
	{
		T Vertical { get; set; }

		T Axial { get; set; }

		T Horizontal { get; set; }

		string Unit { get; }
	}
}
