using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Common
{
	/// <summary>
	/// Data member names are single letters to keep payloads small. Renaming them breaks existing
	/// clients.
	/// </summary>
	[DataContract]
	public class DataPoint : IDataPoint
	{
		/// <summary>
		/// Date and time of the value
		/// </summary>
		[DataMember(Order = 1, Name = "t")]
		public DateTime Timestamp { get; set; }

		/// <summary>
		/// Value
		/// </summary>
		[DataMember(Order = 2, Name = "v")]
		public float Value { get; set; }

		/// <summary>
		/// Status
		/// </summary>
		[DataMember(Order = 3, Name = "s")]
		public byte Status { get; set; }

		/// <summary>
		/// Text representation of value
		/// </summary>
		[DataMember(Order = 4, Name = "st")]
		public string StringValue { get; set; }
	}
}
