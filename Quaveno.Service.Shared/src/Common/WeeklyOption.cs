/*
 * Weekdays as one bit each in a short, so days combine, for example Monday | Friday = 17.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Common
{
	[DataContract]
	[Flags]
	public enum WeeklyOption: short
	{
		[EnumMember]
		Monday = 1,
		[EnumMember]
		Tuesday = 2,
		[EnumMember]
		Wednesday = 4,
		[EnumMember]
		Thursday = 8,
		[EnumMember]
		Friday = 16,
		[EnumMember]
		Saturday = 32,
		[EnumMember]
		Sunday = 64,
	}
}
