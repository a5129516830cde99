/*
 * Serializable record of one string Value kept for a user id and an application id, with the time
 * it was last edited.
 */
using System;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Configuration
{
	[DataContract]
	public class UserConfigurationPreferences
	{
		[DataMember]
		public int IdUser { get; set; }
		[DataMember]
		public int IdApplication { get; set; }
		[DataMember]
		public string Value { get; set; }

		[DataMember]
		public DateTime EditedTimestamp { get; set; }
	}
}
