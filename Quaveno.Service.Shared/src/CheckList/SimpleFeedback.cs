/*
 * A compact IFeedback record linking a factor and timestamp to a subject, with an optional route
 * feedback detail ID and checklist option; DataMember Order fixes the serialized sequence from 1
 * to 7.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{
	[DataContract]
	public class SimpleFeedback : IFeedback
	{
		[DataMember(Order = 1)]
		public int ID { get; set; }
		[DataMember(Order = 2)]
		public int SubjectID { get; set; }
		[DataMember(Order = 3)]
		public double Factor { get; set; }
		[DataMember(Order = 4)]
		public DateTime Timestamp { get; set; }
		[DataMember(Order = 5)]
		public int? RouteFeedBackDetaiID { get; set; }
		[DataMember(Order = 6)]
		public string CheckListOptionDetail { get; set; }
		[DataMember(Order = 7)]
		public int? CheckListOptionItemID { get; set; }
	}
}
