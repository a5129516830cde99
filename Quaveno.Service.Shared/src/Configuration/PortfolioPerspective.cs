/*
 * Portfolio perspective, with NotDefined at 0, then Financial, Customer, Internal and Learning at
 * 1 to 4.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
	[DataContract]
	public enum PortfolioPerspective
	{
		[EnumMember]
		NotDefined,

		[EnumMember]
		Financial,

		[EnumMember]
		Customer,

		[EnumMember]
		Internal,

		[EnumMember]
		Learning
	}
}
