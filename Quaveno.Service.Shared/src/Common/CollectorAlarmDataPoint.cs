using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Common
{
	/// <summary>
	/// Alarm record from a collector. Its members keep their property names on the wire, unlike the
	/// data points.
	/// </summary>
	[DataContract]
	public class CollectorAlarmDataPoint
	{
		/// <summary>
		/// Date and time of the value
		/// </summary>
		[DataMember(Order = 1)]
		public DateTime Timestamp { get; set; }

		/// <summary>
		/// Name of the tag
		/// </summary>
		[DataMember(Order = 2)]
		public string TagName { get; set; }

		/// <summary>
		/// Description, not mandatory
		/// </summary>
		[DataMember(Order = 3)]
		public string Description { get; set; }

		/// <summary>
		/// Type of the alarm, output, system or other
		/// </summary>
		[DataMember(Order = 4)]
		public string AlarmType { get; set; }

		/// <summary>
		/// State or priority of the alarm
		/// </summary>
		[DataMember(Order = 5)]
		public string AlarmPriority { get; set; }

		/// <summary>
		/// Status of alarm
		/// </summary>
		[DataMember(Order = 6)]
		public string AlarmStatus { get; set; }

		/// <summary>
		/// Additional status of alarm
		/// </summary>
		[DataMember(Order = 7)]
		public string AdditionalStatus { get; set; }
	}
}
