/*
 * Links a further action to a responsible person by ID and also carries that person's name and
 * edit metadata. Setters raise OnPropertyChanged only when the value actually changes. Since an
 * int can never be null, the Range attribute is what makes ResponsibleID act as a required field.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

using Ralronix.Domain.Common;

using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Meeting
{
	[DataContract]
	public class ResponsibleDTO : DataValidatingModel, IEntity<Int32>
	{
		[DataMember]
		[Display(AutoGenerateField = false)]
		public Int32 ID { get => id; set { if (id == value) return; id = value; OnPropertyChanged(nameof(ID)); } }
		private Int32 id;

		[DataMember]
		[Display(Name = "FurtherAction", ResourceType = typeof(GalraTec.Strings), AutoGenerateField = false)]
		public Int32 FurtherActionID { get => furtherActionID; set { if (furtherActionID == value) return; furtherActionID = value; OnPropertyChanged(nameof(FurtherActionID)); } }
		private Int32 furtherActionID;

		/// <summary>
		/// The default 0 fails this check and reports the XFieldIsRequired message, so an unset
		/// record is invalid, while any positive id such as 7 passes.
		/// </summary>
		[DataMember]
		[Display(Name = "Responsible", ResourceType = typeof(GalraTec.Strings), AutoGenerateField = false)]
		[Range(1, Int32.MaxValue, ErrorMessageResourceName = "XFieldIsRequired", ErrorMessageResourceType = typeof(GalraTec.Strings))]
		public Int32 ResponsibleID { get => responsibleID; set { if (responsibleID == value) return; responsibleID = value; OnPropertyChanged(nameof(ResponsibleID)); } }
		private Int32 responsibleID;

		/// <summary>
		/// Both the id and the name are hidden from generated forms, so showing the responsible
		/// person is left to custom UI.
		/// </summary>
		[DataMember]
		[Display(Name = "Responsible", ResourceType = typeof(GalraTec.Strings), AutoGenerateField = false)]
		public String ResponsibleName { get => responsibleName; set { if (responsibleName == value) return; responsibleName = value; OnPropertyChanged(nameof(ResponsibleName)); } }
		private String responsibleName;

		/// <summary>
		/// Unlike the other models, EditedBy is nullable here, so null means no editor is recorded.
		/// Nullable.Equals is used so that assigning null over null raises nothing.
		/// </summary>
		[DataMember]
		[Display(Name = "EditedBy", ResourceType = typeof(GalraTec.Strings), AutoGenerateField = false)]
		public Int32? EditedBy { get => editedBy; set { if (Nullable.Equals(EditedBy, value)) return; editedBy = value; OnPropertyChanged(nameof(EditedBy)); } }
		private Int32? editedBy;

		[DataMember]
		[Display(Name = "EditedBy", ResourceType = typeof(GalraTec.Strings))]
		public String EditedByName { get => editedByName; set { if (editedByName == value) return; editedByName = value; OnPropertyChanged(nameof(EditedByName)); } }
		private String editedByName;

		/// <summary>
		/// DateTime equality compares ticks and ignores Kind.
		/// </summary>
		[DataMember]
		[Display(Name = "EditedTimestamp", ResourceType = typeof(GalraTec.Strings))]
		public DateTime EditedTimestamp { get => editedTimestamp; set { if (editedTimestamp == value) return; editedTimestamp = value; OnPropertyChanged(nameof(EditedTimestamp)); } }
		private DateTime editedTimestamp;
	}
}
