/*
 * Serializable data contracts for a dashboard. A Dashboard holds a name, a schedule reference,
 * edit metadata and a list of DashboardItem groups, and each item can nest further items to form a
 * tree. Dashboard's setters store a value and call OnPropertyChanged only when it differs from the
 * current one, while DashboardItem is a plain property bag with no notification.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.MaintenancePlanning
{
	[DataContract]
	public class Dashboard : DataValidatingModel
	{
		private string name;
		private int scheduleId;
		private System.Collections.Generic.IList<DashboardItem> groups;
		/// <summary>
		/// Starts at the same number as DashboardItem.Color, so a new dashboard and a new item
		/// share one default color value.
		/// </summary>
		private int color = 12632256;
		private int editedBy;
		private string editedByName;
		private DateTime editedByTimestamp;

		[DataMember]
		public string Name { get => name; set { if (string.Equals(name, value, StringComparison.Ordinal)) return; name = value; OnPropertyChanged("Name"); } }

		[DataMember]
		public int ScheduleID { get => scheduleId; set { if (scheduleId == value) return; scheduleId = value; OnPropertyChanged("ScheduleID"); } }

		/// <summary>
		/// The check uses object.Equals on the list. Unless the list type overrides Equals,
		/// assigning a new list with the same items still raises a change, and editing items inside
		/// the current list raises none.
		/// </summary>
		[DataMember]
		public System.Collections.Generic.IList<DashboardItem> Groups { get => groups; set { if (object.Equals(Groups, value)) return; groups = value; OnPropertyChanged("Groups"); } }

		[DataMember]
		public int Color { get => color; set { if (color == value) return; color = value; OnPropertyChanged("Color"); } }

		[DataMember]
		public int EditedBy { get => editedBy; set { if (editedBy == value) return; editedBy = value; OnPropertyChanged("EditedBy"); } }

		[DataMember]
		public string EditedByName { get => editedByName; set { if (string.Equals(editedByName, value, StringComparison.Ordinal)) return; editedByName = value; OnPropertyChanged("EditedByName"); } }

		[DataMember]
		public DateTime EditedByTimestamp { get => editedByTimestamp; set { if (DateTime.Equals(editedByTimestamp, value)) return; editedByTimestamp = value; OnPropertyChanged("EditedByTimestamp"); } }
	}

	[DataContract]
	public class DashboardItem
	{
		[DataMember]
		public string Id { get; set; }

		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public int ScheduleDetailID { get; set; }

		[DataMember]
		public string ScheduleDetailTask { get; set; }

		[DataMember]
		public IEnumerable<DashboardItem> Items { get; set; }

		[DataMember]
		public int Order { get; set; } = 0;

		[DataMember]
		public int Color { get; set; } = 12632256;
	}
}
