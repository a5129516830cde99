using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Common
{
	/// <summary>
	/// Same shape as DataPoint, with a Guid key added first.
	/// </summary>
	[DataContract]
	public class GuidDataPoint : IGuidDataPoint
	{
		/// <summary>
		/// It is serialized as "id", the same name TagDataPoint uses for its integer tag.
		/// </summary>
		[DataMember(Order = 1, Name = "id")]
		public Guid Guid { get; set; }

		/// <summary>
		/// Date and time of the value
		/// </summary>
		[DataMember(Order = 2, Name = "t")]
		public DateTime Timestamp { get; set; }

		/// <summary>
		/// Value
		/// </summary>
		[DataMember(Order = 3, Name = "v")]
		public float Value { get; set; }

		/// <summary>
		/// Status
		/// </summary>
		[DataMember(Order = 4, Name = "s")]
		public byte Status { get; set; }

		/// <summary>
		/// Text representation of value
		/// </summary>
		[DataMember(Order = 5, Name = "st")]
		public string StringValue { get; set; }
	}
}
