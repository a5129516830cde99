/*
 * Holds one checklist with its ID, title and item list, raising OnPropertyChanged by property name
 * only when a setter receives a different value.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Kanban
{
	[DataContract]
	public class ChecklistDTO : DataValidatingModel
	{
		[DataMember(Order = 1)]
		public int ID
		{
			get => id;
			set
			{
				if (id == value) return;
				id = value;
				OnPropertyChanged("ID");
			}
		}

		[DataMember(Order = 2)]
		public string Title
		{
			get => title;
			set
			{
				if (string.Equals(title, value)) return;
				title = value;
				OnPropertyChanged("Title");
			}
		}

		/// <summary>
		/// Items starts null. Because only the reference is compared, adding or removing items in
		/// place raises no notification; only assigning another list does.
		/// </summary>
		[DataMember(Order = 3)]
		public List<ChecklistItemDTO> Items
		{
			get => items;
			set
			{
				if (Equals(Items, value)) return;
				items = value;
				OnPropertyChanged("Items");
			}
		}
		
		#region Fields

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private int id;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string title;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private List<ChecklistItemDTO> items;
		
		#endregion
	}
}
