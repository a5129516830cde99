/*
 * Bundles the criticality, group, keyword and user entries of one custom feed under its
 * CustomFeedID. The collections are not initialized here and stay null unless assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Logbook
{
	[DataContract]
	public class CustomFeedDetail
	{
		[DataMember(Order = 1)]
		public int CustomFeedID { get; set; }

		[DataMember(Order = 2)]
		public IEnumerable<CustomFeedCriticality> Criticalities { get; set; }

		[DataMember(Order = 3)]
		public IEnumerable<CustomFeedGroup> Groups { get; set; }

		[DataMember(Order = 4)]
		public IEnumerable<CustomFeedKeyword> Keywords { get; set; }

		[DataMember(Order = 5)]
		public IEnumerable<CustomFeedUser> Users { get; set; }
	}
}
