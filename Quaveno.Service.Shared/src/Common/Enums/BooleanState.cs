/*
 * Two-state value stored in one byte. True takes 0 and False takes 1 because neither is numbered
 * explicitly.
 */
using GalraTec;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Common.Enums
{
	[DataContract]
	public enum BooleanState: byte
	{
		[EnumMember]
		[Display(Name = nameof(Strings.True), ResourceType = typeof(Strings))]
		True,
		[EnumMember]
		[Display(Name = nameof(Strings.False), ResourceType = typeof(Strings))]
		False
	}
}
