/*
 * Byte-stored way an alarm delta is judged: none, sigma or mean. Sigma shows the SigmaFilter
 * resource string.
 */
using GalraTec;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
	public enum AlarmDeltaType: byte
	{
		[Display(Name = nameof(Strings.None), ResourceType = typeof(Strings))]
		None = 0,
		[Display(Name = nameof(Strings.SigmaFilter), ResourceType = typeof(Strings))]
		Sigma = 1,
		[Display(Name = nameof(Strings.Mean), ResourceType = typeof(Strings))]
		Mean = 2
	}
}
