/*
 * Plain serializable carrier of production figures and their limits, with auto-properties and no
 * change notification. With no Order values the serializer emits members alphabetically by name.
 * The Infobox region only groups the source and does not affect the contract.
 */
namespace Quaveno.Service.Shared.OEE
{
	using System;
	using System.Runtime.Serialization;

	[DataContract]
	public class OEEPanelInfo
	{
		#region Properties

		[DataMember]
		public int IdProduction { get; set; }

		[DataMember]
		public DateTime? Timestamp { get; set; }

		/// <summary>
		/// Nullable floats let a missing figure travel as null, separately from an actual 0.
		/// </summary>
		[DataMember]
		public float? Goal { get; set; }

		[DataMember]
		public float? Quality { get; set; }

		[DataMember]
		public float? AbsAverage { get; set; }

		[DataMember]
		public float? AbsAvailability { get; set; }

		[DataMember]
		public float? AbsAverageUpTime { get; set; }

		#region Infobox

		[DataMember]
		public string Description { get; set; }

		[DataMember]
		public float? Oee { get; set; }

		[DataMember]
		public float? Utilization { get; set; }

		/// <summary>
		/// Limits come in LowLimit and LowLowLimit pairs for Oee, Utilization, Performance,
		/// Availability and Quality; this class does not check that one lies below the other or
		/// that a figure falls within them.
		/// </summary>
		[DataMember]
		public float? OeeLowLimit { get; set; }

		[DataMember]
		public float? OeeLowLowLimit { get; set; }

		[DataMember]
		public float? UtilizationLowLimit { get; set; }

		[DataMember]
		public float? UtilizationLowLowLimit { get; set; }

		[DataMember]
		public float? PerformanceLowLimit { get; set; }

		[DataMember]
		public float? PerformanceLowLowLimit { get; set; }

		[DataMember]
		public float? AvailabilityLowLimit { get; set; }

		[DataMember]
		public float? AvailabilityLowLowLimit { get; set; }

		[DataMember]
		public float? QualityLowLimit { get; set; }

		[DataMember]
		public float? QualityLowLowLimit { get; set; }

		[DataMember]
		public float? Performance { get; set; }

		#endregion Infobox

		#endregion Properties
	}
}
