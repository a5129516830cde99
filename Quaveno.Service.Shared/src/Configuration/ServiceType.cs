/*
 * Service kinds for data-contract exchange, numbered 0 to 10 explicitly so that reordering cannot
 * shift the stored values.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
	[DataContract]
	public enum ServiceType
	{
		[EnumMember]
		Ralronix = 0,

		[EnumMember]
		Gateway = 1,

		[EnumMember]
		RalronixX = 2,

		[EnumMember]
		Controller = 3,

		[EnumMember]
		Connector = 4,

		[EnumMember]
		Jobs = 5,

		[EnumMember]
		Python = 6,

		[EnumMember]
		Assistant = 7,

		[EnumMember]
		Assistant_Action = 8,

		[EnumMember]
		Assistant_Rasa = 9,

		[EnumMember]
		Host = 10
	}
}
