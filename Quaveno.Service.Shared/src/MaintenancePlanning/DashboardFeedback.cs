/*
 * Serializable feedback entry tied to a dashboard by a long DashboardID and optionally to a group
 * Guid and a schedule detail ID, with the feedback text and edit metadata. Each setter calls
 * OnPropertyChanged only when the new value differs.
 */
using System;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.MaintenancePlanning
{
	[DataContract]
	public class DashboardFeedback : DataValidatingModel
	{
		private int id;
		private long dashboardId;
		private Guid? groupId;
		private int? scheduleDetailId;
		private string feedback;
		private int editedBy;
		private string editedByName;
		private DateTime editedTimestamp;

		[DataMember]
		public int ID { get => id; set { if (id == value) return; id = value; OnPropertyChanged("ID"); } }

		[DataMember]
		public long DashboardID { get => dashboardId; set { if (dashboardId == value) return; dashboardId = value; OnPropertyChanged("DashboardID"); } }

		/// <summary>
		/// Nullable.Equals treats two nulls as equal and null against any value as different.
		/// Clearing a set GroupID raises a change, but clearing one that is already null does not.
		/// </summary>
		[DataMember]
		public Guid? GroupID { get => groupId; set { if (Nullable.Equals(GroupID, value)) return; groupId = value; OnPropertyChanged("GroupID"); } }

		[DataMember]
		public int? ScheduleDetailID { get => scheduleDetailId; set { if (Nullable.Equals(ScheduleDetailID, value)) return; scheduleDetailId = value; OnPropertyChanged("ScheduleDetailID"); } }

		[DataMember]
		public string Feedback { get => feedback; set { if (string.Equals(feedback, value, StringComparison.Ordinal)) return; feedback = value; OnPropertyChanged("Feedback"); } }

		[DataMember]
		public int EditedBy { get => editedBy; set { if (editedBy == value) return; editedBy = value; OnPropertyChanged("EditedBy"); } }

		[DataMember]
		public string EditedByName { get => editedByName; set { if (string.Equals(editedByName, value, StringComparison.Ordinal)) return; editedByName = value; OnPropertyChanged("EditedByName"); } }

		/// <summary>
		/// DateTime.Equals compares ticks only, so a value that differs solely in Kind counts as
		/// unchanged and raises no notification.
		/// </summary>
		[DataMember]
		public DateTime EditedTimestamp { get => editedTimestamp; set { if (DateTime.Equals(editedTimestamp, value)) return; editedTimestamp = value; OnPropertyChanged("EditedTimestamp"); } }
	}
}
