/*
 * Result of a schedule detail feedback update, giving the updated entity's ID and its timestamp as
 * a UniversalDateTime.
 */
using System.Runtime.Serialization;

using Ralronix.Domain.Common.Entities;

using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.CheckList
{
	[DataContract]
	public class ScheduleDetailFeedbackUpdateResultDTO : IEntity<int>
	{
		[DataMember]
		public int ID { get; set; }
		[DataMember]
		public UniversalDateTime Timestamp { get; set; }
	}
}
