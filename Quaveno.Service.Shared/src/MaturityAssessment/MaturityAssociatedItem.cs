using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

using Ralronix.Domain.Common;

using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.MaturityAssessment
{
	[DataContract]
	public class MaturityAssociatedItem : DataValidatingModel, IDescribedItem, IAssociatedItem
	{
		[DataMember]
		[Display(AutoGenerateField = false)]
		public Int32 ID { get => id; set { if (id == value) return; id = value; OnPropertyChanged(nameof(ID)); } }
		private Int32 id;

		[DataMember]
		[Display(AutoGenerateField = false)]
		public Int32 ItemID { get => itemID; set { if (itemID == value) return; itemID = value; OnPropertyChanged(nameof(ItemID)); } }
		private Int32 itemID;

		[DataMember]
		[Display(AutoGenerateField = false)]
		public Int32 MaturityID { get => maturityID; set { if (maturityID == value) return; maturityID = value; OnPropertyChanged(nameof(MaturityID)); } }
		private Int32 maturityID;

		[DataMember]
		[Display(Name = "Name", ResourceType = typeof(GalraTec.Strings))]
		public string Name { get => name; set { if (name == value) return; name = value; OnPropertyChanged(nameof(Name)); } }
		/// <summary>
		/// Strings are compared with == by content, so assigning an equal but separate string
		/// raises no change.
		/// </summary>
		private String name;

		[DataMember]
		[Display(Name = "Description", ResourceType = typeof(GalraTec.Strings))]
		public String Description { get => description; set { if (description == value) return; description = value; OnPropertyChanged(nameof(Description)); } }
		private String description;

		[DataMember]
		[Display(Name = "EditedBy", ResourceType = typeof(GalraTec.Strings), AutoGenerateField = false)]
		public Int32 EditedBy { get => editedBy; set { if (editedBy == value) return; editedBy = value; OnPropertyChanged(nameof(EditedBy)); } }
		private Int32 editedBy;

		[DataMember]
		[Display(Name = "EditedBy", ResourceType = typeof(GalraTec.Strings))]
		public String EditedByName { get => editedByName; set { if (editedByName == value) return; editedByName = value; OnPropertyChanged(nameof(EditedByName)); } }
		private String editedByName;

		/// <summary>
		/// DateTime == compares ticks only, so a value that differs from the stored one only in
		/// Kind counts as unchanged and raises no event.
		/// </summary>
		[DataMember]
		[Display(Name = "EditedTimestamp", ResourceType = typeof(GalraTec.Strings))]
		public DateTime EditedTimestamp { get => editedTimestamp; set { if (editedTimestamp == value) return; editedTimestamp = value; OnPropertyChanged(nameof(EditedTimestamp)); } }
		private DateTime editedTimestamp;
	}
}
