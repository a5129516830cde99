/*
 * Byte-stored sensor axes and machine orientations, each numbered 0 to 2.
 */
namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
	public enum VibrationAxis: byte
	{
		X = 0,
		Y = 1,
		Z = 2
	}

	public enum VibrationOrientation : byte
	{
		Axial = 0,
		Horizontal = 1,
		Vertical = 2
	}
}
