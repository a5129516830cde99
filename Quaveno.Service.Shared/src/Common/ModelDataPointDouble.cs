namespace Quaveno.Service.Shared.Common
{
	using System;
	using System.Runtime.Serialization;
	using PropertyChanged;

	/// <summary>
	/// Serialized as x and y so the point can be passed straight to charting code that reads those
	/// names.
	/// </summary>
	[DataContract]
    public class ModelDataPointDouble
    {
		/// <summary>
		/// Gets or sets the Timestamp.
		/// </summary>
		/// <value>The Timestamp.</value>
		[DataMember(Order = 1, Name = "x")]
		public DateTime Timestamp { get; set; }

		/// <summary>
		/// Gets or sets the Value.
		/// </summary>
		/// <value>The Value.</value>
		[DataMember(Order = 2, Name = "y")]
		public double Value { get; set; }
	}
}
