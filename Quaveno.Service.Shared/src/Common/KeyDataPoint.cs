using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Common
{
	/// <summary>
	/// Same shape as DataPoint, keyed by a value of any type.
	/// </summary>
	[DataContract]
	public class KeyDataPoint<k> : IKeyDataPoint<k>
	{
		/// <summary>
		/// The key is serialized as "k", so its type must be serializable by the data contract
		/// serializer.
		/// </summary>
		[DataMember(Order = 1, Name = "k")]
		public k Key { get; set; }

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
