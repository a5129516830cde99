/*
 * Byte-stored source of band limits: absolute, statistical or ISO-10816-3. The last uses fixed
 * text instead of a resource.
 */
using GalraTec;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
	public enum BandLimitType: byte
	{
		[Display(Name = nameof(Strings.Absolute), ResourceType = typeof(Strings))]
		Absolute = 0,
		[Display(Name = nameof(Strings.Statistical), ResourceType = typeof(Strings))]
		Statistic = 1,
		[Display(Name = "ISO-10816-3")]
		ISO_10816_3 = 2
	}
}
