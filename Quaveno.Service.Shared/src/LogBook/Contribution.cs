/*
 * Pairs a user's ID with points and a name. UserID is IsRequired, so deserialization fails without
 * it.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Logbook
{
	[DataContract]
	public class Contribution
	{
		[DataMember(Order = 1, IsRequired = true)]
		public int UserID { get; set; }

		[DataMember(Order = 2)]
		public int Points { get; set; }

		[DataMember(Order = 3)]
		public string Username { get; set; }
	}
}
