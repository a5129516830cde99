/*
 * A serializable pairing of a timestamp with a value of any type, written under the short member
 * names x and y.
 */
namespace Quaveno.Service.Shared.Trend
{
	using System;
	using System.Runtime.Serialization;

	[DataContract]
	public class ModelDataPoint<DataType>
	{
		[DataMember(Name = "x")]
		public DateTime Timestamp { get; set; }

		[DataMember(Name = "y")]
		public DataType Value { get; set; }
	}
}
