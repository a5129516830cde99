/*
 * Which specification limit is targeted, upper at 0 or lower at 1, each with a localized name, for
 * data-contract exchange.
 */
using GalraTec;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
	[DataContract]
	public enum TagLimitsTarget
	{
		[EnumMember]
		[Display(Name = nameof(Strings.UpperSpecificationLimit), ResourceType = typeof(Strings))]
		UpperSpecificationLimit = 0,
		[EnumMember]
		[Display(Name = nameof(Strings.LowerSpecificationLimit), ResourceType = typeof(Strings))]
		LowerSpecificationLimit = 1
	}
}
