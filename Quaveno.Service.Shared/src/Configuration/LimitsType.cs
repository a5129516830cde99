/*
 * Specific at 1 or Total at 2. No member is 0, so the default value names neither.
 */
using GalraTec;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
	[DataContract]
	public enum LimitsType
	{
		[EnumMember]
		[Display(Name = nameof(Strings.Specific), ResourceType = typeof(Strings))]
		Specific = 1,
		[EnumMember]
		[Display(Name = nameof(Strings.Total), ResourceType = typeof(Strings))]
		Total = 2,
	}
}
