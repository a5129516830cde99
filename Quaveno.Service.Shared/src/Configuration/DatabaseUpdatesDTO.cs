using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
	/// <summary>
	/// Plain record with no change notices, for one applied database version.
	/// </summary>
	[DataContract]
	public class DatabaseUpdatesDTO
	{
		/// <summary>ID database version</summary>
		[DataMember]
		public int ID { get; set; }

		/// <summary>Name of the version</summary>
		[DataMember, Required, MaxLength(500)]
		public string DatabaseVersion { get; set; }

		/// <summary>Date of update</summary>
		[DataMember]
		public DateTime Timestamp { get; set; }
	}
}
