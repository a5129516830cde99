/*
 * Consolidation periods whose value equals their length in hours, for example SixHours is 6, so a
 * cast to int gives the hour count.
 */
using GalraTec;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
	[DataContract]
	public enum TagConsolidationMode
	{
		/// <summary>
		/// No member is 0, so the default value is not a period. Each value (1, 2, 4, 6, 8, 12)
		/// divides 24 evenly.
		/// </summary>
		[EnumMember]
		[Display(Name = nameof(Strings.OneHour), ResourceType = typeof(Strings))]
		OneHour = 1,

		[EnumMember]
		[Display(Name = nameof(Strings.TwoHours), ResourceType = typeof(Strings))]
		TwoHours = 2,

		[EnumMember]
		[Display(Name = nameof(Strings.FourHours), ResourceType = typeof(Strings))]
		FourHours = 4,

		[EnumMember]
		[Display(Name = nameof(Strings.SixHours), ResourceType = typeof(Strings))]
		SixHours = 6,

		[EnumMember]
		[Display(Name = nameof(Strings.EightHours), ResourceType = typeof(Strings))]
		EightHours = 8,

		[EnumMember]
		[Display(Name = nameof(Strings.TwelveHours), ResourceType = typeof(Strings))]
		TwelveHours = 12
	}
}
