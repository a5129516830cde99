/*
 * Read-only vibration values for sensor axes X, Y and Z, plus a unit.
 */
namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
	public interface IVibrationData<T>
	{
		T XAxis { get; }

		T YAxis { get; }

		T ZAxis { get; }

		string Unit { get; }
	}
}
