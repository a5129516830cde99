/*
 * Time units for data-contract exchange, each with a localized display name.
 */
using GalraTec;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Common.Enums
{
	[DataContract]
	public enum TimeUnit
	{
		[EnumMember]
		[Display(Name = nameof(Strings.Days), ResourceType = typeof(Strings))]
		Days = 1,
		[EnumMember]
		[Display(Name = nameof(Strings.Hours), ResourceType = typeof(Strings))]
		Hours,
		[EnumMember]
		[Display(Name = nameof(Strings.Minutes), ResourceType = typeof(Strings))]
		Minutes,
		[EnumMember]
		[Display(Name = nameof(Strings.Seconds), ResourceType = typeof(Strings))]
		Seconds
	}
}
