/*
 * Adoption states Pending, Approved and Adopted, numbered 0 to 2 for data-contract exchange.
 */
using GalraTec;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
	[DataContract]
	public enum AdoptionStatusType
	{
		[EnumMember]
		Pending,
		[EnumMember]
		Approved,
		[EnumMember]
		Adopted,
	}
	
}
