/*
 * Byte-stored tag event priority from None at 0 to VeryHigh at 5. The value rises with priority,
 * so priorities compare numerically.
 */
using GalraTec;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
	[DataContract]
	public enum TagEventPriority: byte
	{
		/// <summary>
		/// Display Order is always one above the value, running 1 to 6, so sorted lists follow the
		/// numeric order.
		/// </summary>
		[EnumMember]
		[Display(Name = nameof(Strings.None), Order = 1, ResourceType = typeof(Strings))]
		None = 0,
		[EnumMember]
		[Display(Name = nameof(Strings.VeryLow), Order = 2, ResourceType = typeof(Strings))]
		VeryLow = 1,
		[EnumMember]
		[Display(Name = nameof(Strings.Low), Order = 3, ResourceType = typeof(Strings))]
		Low = 2,
		[EnumMember]
		[Display(Name = nameof(Strings.Medium), Order = 4, ResourceType = typeof(Strings))]
		Medium = 3,
		[EnumMember]
		[Display(Name = nameof(Strings.High), Order = 5, ResourceType = typeof(Strings))]
		High = 4,
		[EnumMember]
		[Display(Name = nameof(Strings.VeryHigh), Order = 6, ResourceType = typeof(Strings))]
		VeryHigh = 5
	}
}
