using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Common
{
	/// <summary>
	/// Represent a time value with preset value or status.
	/// </summary>
	[DataContract]
	public class TagDataPoint : ITagDataPoint
	{
		/// <summary>
		/// Describes where value belongs
		/// </summary>
		[DataMember(Order = 1, Name = "id")]
		public int TagID { get; set; }

		/// <summary>
		/// Represent a date & time when value was set
		/// </summary>
		[DataMember(Order = 2, Name = "t")]
		public DateTime Timestamp { get; set; }

		/// <summary>
		/// Contains a measured value
		/// </summary>
		[DataMember(Order = 3, Name = "v")]
		public float Value { get; set; }

		/// <summary>
		/// Represent value status 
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
