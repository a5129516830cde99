/*
 * Client operating system for data-contract exchange, with NotSpecified at 0 as the default value.
 */
using GalraTec;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
	[DataContract]
	public enum OSType
	{
		[EnumMember]
		NotSpecified,
		[EnumMember]
		Windows,
		[EnumMember]
		Android,
		[EnumMember]
		iOS,
		[EnumMember]
		WinMobile
	}
}
