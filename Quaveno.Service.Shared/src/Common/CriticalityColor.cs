/*
 * Nests a Value enum of four criticality colors, each marked for data contract serialization.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Common
{
	public class CriticalityColor
	{
		[DataContract]
		public enum Value
		{
			[EnumMember]
			Gray,
			[EnumMember]
			Green,
			[EnumMember]
			Yellow,
			[EnumMember]
			Red,
		}
	}
}
