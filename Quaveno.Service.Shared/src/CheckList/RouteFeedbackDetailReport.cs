/*
 * One flattened row of a feedback detail report: route, group and dimension labels, location,
 * checklist item, criticality, status, risk and factors, with who edited it and when. DataMember
 * Order fixes the serialized member sequence from 1 to 19, so inserting a member means renumbering
 * the ones after it.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{
	[DataContract]
	public class RouteFeedbackDetailReport
	{
		[DataMember(Order = 1)]
		public int Count { get; set; }
		[DataMember(Order = 2)]
		public string Route { get; set; }
		[DataMember(Order = 3)]
		public string RouteDescription { get; set; }
		[DataMember(Order = 4)]
		public string RouteGroup { get; set; }
		[DataMember(Order = 5)]
		public string RouteGroupDescription { get; set; }
		[DataMember(Order = 6)]
		public string RouteDimension1 { get; set; }
		[DataMember(Order = 7)]
		public string RouteDimension2 { get; set; }
		[DataMember(Order = 8)]
		public string RouteDimension3 { get; set; }
		[DataMember(Order = 9)]
		public string InstallationLocal { get; set; }
		[DataMember(Order = 10)]
		public string InstallationLocalDescription { get; set; }
		[DataMember(Order = 11)]
		public string CheckListItemDescription { get; set; }
		[DataMember(Order = 12)]
		public string Criticality { get; set; }
		[DataMember(Order = 13)]
		public string Status { get; set; }
		[DataMember(Order = 14)]
		public double Risk { get; set; }
		[DataMember(Order = 15)]
		public InterfaceStatus InterfaceStatus { get; set; }
		[DataMember(Order = 16)]
		public string EditedBy { get; set; }
		[DataMember(Order = 17)]
		public DateTime Timestamp { get; set; }
		[DataMember(Order = 18)]
		public double ChecklistOptionFactor { get; set; }
		[DataMember(Order = 19)]
		public double CriticalityFactor { get; set; }
		/// <summary>
		/// Both derived properties are excluded from serialization and computed from Timestamp on
		/// each read, using it as stored with no time zone conversion.
		/// </summary>
		[IgnoreDataMember]
		public DayOfWeek DayOfWeek => Timestamp.DayOfWeek;
		/// <summary>
		/// The hour is padded to two digits, so 07:45 gives "07" and 23:10 gives "23".
		/// </summary>
		[IgnoreDataMember]
		public string HourOfDay => $"{Timestamp.Hour:00}";
	}
}
