/*
 * Source of a speed value: a tag, a trend or a speed reference, numbered 0 to 2, each with a
 * localized name.
 */
using GalraTec;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
	public enum SpeedOrigin
	{
		[Display(Name = nameof(Strings.Tag), ResourceType = typeof(Strings))]
		Tag = 0,
		[Display(Name = nameof(Strings.Trend), ResourceType = typeof(Strings))]
		Trend,
		[Display(Name = nameof(Strings.SpeedReference), ResourceType = typeof(Strings))]
		SpeedReference
	}
}
