/*
 * Serializable link from one schedule detail to another, with a dependency type and a lag, plus
 * display fields and edit metadata. It implements the IItem, IEntity, IEntity<int> and IName
 * contracts, and each setter raises OnPropertyChanged only on a real change.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.MaintenancePlanning
{
	[DataContract]
	public class Predecessor : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
	{
		private int id;
		private int scheduleDetailId;
		private int scheduleDetailPredecessorId;
		private string wbs;
		private string name;
		private int editedBy;
		private string editedByName;
		private DateTime editedTimestamp;
		/// <summary>
		/// This default applies only to objects built with new. DataContractSerializer skips
		/// constructors and field initializers, so a payload without PredecessorType leaves the
		/// enum's default value instead.
		/// </summary>
		private PredecessorType predecessorType = PredecessorType.FinishToStart;
		private decimal lag;
		private int taskId;

		/// <summary>
		/// The Order values fix the element sequence, 1 through 11, that DataContractSerializer
		/// writes and expects. Renumbering or inserting members changes the wire format for both
		/// ends.
		/// </summary>
		[DataMember(Order = 1)]
		public int ID { get => id; set { if (id == value) return; id = value; OnPropertyChanged("ID"); } }

		[DataMember(Order = 2)]
		public int ScheduleDetailID { get => scheduleDetailId; set { if (scheduleDetailId == value) return; scheduleDetailId = value; OnPropertyChanged("ScheduleDetailID"); } }

		[DataMember(Order = 3)]
		public int ScheduleDetailPredecessorID { get => scheduleDetailPredecessorId; set { if (scheduleDetailPredecessorId == value) return; scheduleDetailPredecessorId = value; OnPropertyChanged("ScheduleDetailPredecessorID"); } }

		[DataMember(Order = 4)]
		[Display(ResourceType = typeof(Strings), Name = "WBS")]
		public string WBS { get => wbs; set { if (string.Equals(wbs, value, StringComparison.Ordinal)) return; wbs = value; OnPropertyChanged("WBS"); } }

		[DataMember(Order = 5)]
		[Display(ResourceType = typeof(Strings), Name = "Name")]
		public string Name { get => name; set { if (string.Equals(name, value, StringComparison.Ordinal)) return; name = value; OnPropertyChanged("Name"); } }

		[DataMember(Order = 6)]
		public int EditedBy { get => editedBy; set { if (editedBy == value) return; editedBy = value; OnPropertyChanged("EditedBy"); } }

		[DataMember(Order = 7)]
		public string EditedByName { get => editedByName; set { if (string.Equals(editedByName, value, StringComparison.Ordinal)) return; editedByName = value; OnPropertyChanged("EditedByName"); } }

		[DataMember(Order = 8)]
		public DateTime EditedTimestamp { get => editedTimestamp; set { if (DateTime.Equals(editedTimestamp, value)) return; editedTimestamp = value; OnPropertyChanged("EditedTimestamp"); } }

		[DataMember(Order = 9)]
		public PredecessorType PredecessorType { get => predecessorType; set { if (predecessorType == value) return; predecessorType = value; OnPropertyChanged("PredecessorType"); } }

		/// <summary>
		/// decimal.Equals compares numeric value, so replacing 1.0m with 1.00m counts as no change
		/// and keeps the old scale.
		/// </summary>
		[DataMember(Order = 10)]
		public decimal Lag { get => lag; set { if (decimal.Equals(lag, value)) return; lag = value; OnPropertyChanged("Lag"); } }

		/// <summary>
		/// TaskID is labelled with the "ID" resource, whereas the ID property above carries no
		/// Display attribute.
		/// </summary>
		[DataMember(Order = 11)]
		[Display(ResourceType = typeof(Strings), Name = "ID")]
		public int TaskID { get => taskId; set { if (taskId == value) return; taskId = value; OnPropertyChanged("TaskID"); } }
	}
}
