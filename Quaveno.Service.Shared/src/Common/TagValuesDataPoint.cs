using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Common
{
	/// <summary>
	/// Represent a time value with preset value or status.
	/// </summary>
	[DataContract]
	public class TagValuesDataPoint : IDataPoint
	{
		/// <summary>
		/// The "l"-suffixed members hold the last known reading next to the current one.
		/// </summary>
		[DataMember(Order = 1, Name = "g")]
		public Guid Guid { get; set; }

		/// <summary>
		/// Represent a date & time when value was set
		/// </summary>
		[DataMember(Order = 2, Name = "t")]
		public DateTime Timestamp { get; set; }

		/// <summary>
		/// Represent last known timestamp
		/// </summary>
		[DataMember(Order = 3, Name = "tl")]
		public DateTime TimestampLast { get; set; }

		/// <summary>
		/// Contains a measured value
		/// </summary>
		[DataMember(Order = 4, Name = "v")]
		public float Value { get; set; }

		/// <summary>
		/// Last known value
		/// </summary>
		[DataMember(Order = 5, Name = "vl")]
		public float ValueLast { get; set; }

		/// <summary>
		/// Represent value status 
		/// </summary>
		[DataMember(Order = 6, Name = "s")]
		public byte Status { get; set; }

		/// <summary>
		/// Text representation of value
		/// </summary>
		[DataMember(Order = 7, Name = "st")]
		public string StringValue { get; set; }

		/// <summary>
		/// Represent value quality, consistency
		/// </summary>
		[DataMember(Order = 8, Name = "q")]
		public int Quality { get; set; }

		/// <summary>
		/// Last known quality
		/// </summary>
		[DataMember(Order = 9, Name = "ql")]
		public int QualityLast { get; set; }
	}
}
