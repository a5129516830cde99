/*
 * Serializable summary of a maturity model that holds only an ID, a name, and who last edited it
 * and when. It implements IItem, IEntity, IEntity<int> and IName, and each setter raises
 * OnPropertyChanged only when the value changes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.MaturityAssessment
{
	[DataContract]
	public class SimpleMaturityModelDTO : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
	{
		private int id;
		private string name;
		private string editedByName;
		private DateTime editedTimestamp;

		/// <summary>
		/// ID is hidden from generated fields, while Name is shown under the Model caption.
		/// </summary>
		[DataMember]
		[Display(AutoGenerateField = false)]
		public int ID { get => id; set { if (id == value) return; id = value; OnPropertyChanged("ID"); } }

		[DataMember]
		[Display(ResourceType = typeof(Strings), Name = "Model")]
		public string Name { get => name; set { if (string.Equals(name, value, StringComparison.Ordinal)) return; name = value; OnPropertyChanged("Name"); } }

		/// <summary>
		/// Only the editor's name is carried here; there is no numeric EditedBy as on the other
		/// models.
		/// </summary>
		[DataMember]
		[Display(ResourceType = typeof(Strings), Name = "EditedBy")]
		public string EditedByName { get => editedByName; set { if (string.Equals(editedByName, value, StringComparison.Ordinal)) return; editedByName = value; OnPropertyChanged("EditedByName"); } }

		[DataMember]
		[Display(ResourceType = typeof(Strings), Name = "EditedTimestamp")]
		public DateTime EditedTimestamp { get => editedTimestamp; set { if (DateTime.Equals(editedTimestamp, value)) return; editedTimestamp = value; OnPropertyChanged("EditedTimestamp"); } }
	}
}
