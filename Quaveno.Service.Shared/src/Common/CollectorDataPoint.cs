using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Common
{
	/// <summary>
	/// Incoming value from a collector. The short names are the wire format.
	/// </summary>
	[DataContract]
	public class CollectorDataPoint
	{
		/// <summary>
		/// Identifies the tag that receives the value.
		/// </summary>
		[DataMember(Order = 1, Name = "id")]
		public int TagID { get; set; }

		/// <summary>
		/// Date and time of the value. Optional when relevant timestamp option is used.
		/// </summary>
		[DataMember(Order = 2, Name = "t")]
		public DateTime? Timestamp { get; set; }

		/// <summary>
		/// Value
		/// </summary>
		[DataMember(Order = 3, Name = "v")]
		public float Value { get; set; }

		/// <summary>
		/// Status; default is 0 (good)
		/// </summary>
		[DataMember(Order = 4, Name = "s")]
		public byte Status { get; set; }

		/// <summary>
		/// Text representation of value
		/// </summary>
		[DataMember(Order = 5, Name = "st")]
		public string StringValue { get; set; }

		/// <summary>
		/// DateTime option. Optional, when this value is utilized, other value parameters are ignored.
		/// Logged data point will have corresponding timestamp.
		/// </summary>
		[DataMember(Order = 6, Name = "to")]
		public TagTimestampOption TimestampOption { get; set; }

		/// <summary>
		/// Value is interpreted as array of bytes, each bit is recorded in appropriate tag.
		/// </summary>
		[DataMember(Order = 7, Name = "u")]
		public bool UnpackBits { get; set; }

		/// <summary>
		/// Number of passed bits.
		/// </summary>
		[DataMember(Order = 8, Name = "b")]
		public byte BitNumber { get; set; }
	}
}
