/*
 * Millisecond constants, used as thresholds for ReportDurationAttribute.
 */
namespace Quaveno.Shared.Core
{
	public static class Duration
	{
		public const double OneSecond = 1000;
		public const double FiveSeconds = 5000;
		public const double OneMinute = 60000;
	}
}
