/*
 * A change-notifying status update for one schedule detail's feedback, sent as a data contract and
 * validated through attributes. ScheduleDetailID and SelectedOptionID carry RequireNonDefault, and
 * Display names come from the Strings resources. Each setter skips equal values, so
 * OnPropertyChanged fires only on a real change. An implicit conversion builds the DTO from a
 * ShutdownRouteFeedbackDetail, so such a model can be passed wherever this DTO is expected.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

using Ralronix.Domain.Common;
using Ralronix.Domain.Common.Entities;

using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.CheckList
{
	[DataContract]
	public class ScheduleDetailFeedbackStatusUpdateDTO : DataValidatingModel
	{
		private int id;
		private int? parentScheduleDetailID;
		private int scheduleDetailID;
		private int? selectedOptionID;
		private DateTime? timestamp;

		[DataMember]
		public int ID
		{
			get { return id; }
			set
			{
				if (id == value) return;
				id = value;
				OnPropertyChanged(nameof(ID));
			}
		}
		[DataMember]
		[Display(Name = "Task", ResourceType = typeof(Strings))]
		public int? ParentScheduleDetailID
		{
			get { return parentScheduleDetailID; }
			set
			{
				// The comparison of nullable ints is lifted: null compared with null counts as
				// equal and raises no event, while going from null to a value, or back, does.
				if (parentScheduleDetailID == value) return;
				parentScheduleDetailID = value;
				OnPropertyChanged(nameof(ParentScheduleDetailID));
			}
		}
		[DataMember]
		[RequireNonDefault]
		[Display(Name = "Schedule", ResourceType = typeof(Strings))]
		public int ScheduleDetailID
		{
			get { return scheduleDetailID; }
			set
			{
				if (scheduleDetailID == value) return;
				scheduleDetailID = value;
				OnPropertyChanged(nameof(ScheduleDetailID));
			}
		}
		[DataMember]
		[RequireNonDefault]
		[Display(Name = "Status", ResourceType = typeof(Strings))]
		public int? SelectedOptionID
		{
			get { return selectedOptionID; }
			set
			{
				if (selectedOptionID == value) return;
				selectedOptionID = value;
				OnPropertyChanged(nameof(SelectedOptionID));
			}
		}
		[DataMember]
		public DateTime? Timestamp
		{
			get { return timestamp; }
			set
			{
				if (timestamp == value) return;
				timestamp = value;
				OnPropertyChanged(nameof(Timestamp));
			}
		}

		#region Implicit Operators
		/// <summary>
		/// Copies UniqueIdentifier and the feedback fields through the property setters, so each
		/// value that differs from its default raises a change event. Timestamp and
		/// ScheduleDetailID go through explicit casts to DateTime and int.
		/// </summary>
		public static implicit operator ScheduleDetailFeedbackStatusUpdateDTO(ShutdownRouteFeedbackDetail model)
		{
			var result = new ScheduleDetailFeedbackStatusUpdateDTO()
			{
                UniqueIdentifier = model.UniqueIdentifier,
                ID = model.ID,
				Timestamp = (DateTime)model.Timestamp,
				ParentScheduleDetailID = model.ParentScheduleDetailID,
				ScheduleDetailID = (int)model.ScheduleDetailID,
				SelectedOptionID = model.SelectedOptionID
			};

			return result;
		}
		#endregion
	}
}
