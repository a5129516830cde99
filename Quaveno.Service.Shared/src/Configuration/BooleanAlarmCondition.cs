/*
 * Byte-stored boolean transition that raises an alarm: 0 to 1, 1 to 0, or every transition. Each
 * has a localized name.
 */
using GalraTec;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
	[DataContract]
	public enum BooleanAlarmCondition : byte
	{
		[EnumMember]
		[Display(Name = nameof(Strings.ZeroToOne), ResourceType = typeof(Strings))]
		ZeroToOne = 0,
		[EnumMember]
		[Display(Name = nameof(Strings.OneToZero), ResourceType = typeof(Strings))]
		OneToZero = 1,
		[EnumMember]
		[Display(Name = nameof(Strings.AllTransitions), ResourceType = typeof(Strings))]
		AllTransitions = 2
	}
}
