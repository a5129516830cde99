/*
 * Serializable row for a maturity overview: one group item of a model and info record, with its
 * group, weighting factors and display order, plus the option chosen for it and that option's
 * factor. Display attributes take captions from the Strings resources, several of them shared
 * between related members, and each setter raises OnPropertyChanged only on a real change.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using GalraTec;

namespace Quaveno.Service.Shared.MaturityAssessment
{
	[DataContract]
	public class MaturityOverviewItemDTO : DataValidatingModel
	{
		private int id;
		private string name;
		private int infoId;
		private int modelId;
		private int groupId;
		private string group;
		private float groupFactor;
		private float groupItemFactor;
		private int order;
		private int optionId;
		private int? selectedOptionId;
		private string selectedOption;
		/// <summary>
		/// For objects created with new, this starts at 0 rather than null, so an untouched factor
		/// reads 0 and setting it to null raises a change. DataContractSerializer skips this
		/// initializer, so deserialized objects get the payload value or null.
		/// </summary>
		private float? selectedOptionFactor = 0f;

		/// <summary>
		/// ID and Name both use the GroupItem caption, just as GroupID and Group share Group and
		/// the two factors share Factor, so captions alone do not tell these members apart.
		/// </summary>
		[DataMember]
		[Display(ResourceType = typeof(Strings), Name = "GroupItem")]
		public int ID { get => id; set { if (id == value) return; id = value; OnPropertyChanged("ID"); } }

		[DataMember]
		[Display(ResourceType = typeof(Strings), Name = "GroupItem")]
		public string Name { get => name; set { if (string.Equals(name, value, System.StringComparison.Ordinal)) return; name = value; OnPropertyChanged("Name"); } }

		[DataMember]
		[Display(ResourceType = typeof(Strings), Name = "MaturityInfo")]
		public int InfoID { get => infoId; set { if (infoId == value) return; infoId = value; OnPropertyChanged("InfoID"); } }

		[DataMember]
		[Display(ResourceType = typeof(Strings), Name = "MaturityModel")]
		public int ModelID { get => modelId; set { if (modelId == value) return; modelId = value; OnPropertyChanged("ModelID"); } }

		[DataMember]
		[Display(ResourceType = typeof(Strings), Name = "Group")]
		public int GroupID { get => groupId; set { if (groupId == value) return; groupId = value; OnPropertyChanged("GroupID"); } }

		[DataMember]
		[Display(ResourceType = typeof(Strings), Name = "Group")]
		public string Group { get => group; set { if (string.Equals(group, value, System.StringComparison.Ordinal)) return; group = value; OnPropertyChanged("Group"); } }

		[DataMember]
		[Display(ResourceType = typeof(Strings), Name = "Factor")]
		public float GroupFactor { get => groupFactor; set { if (groupFactor == value) return; groupFactor = value; OnPropertyChanged("GroupFactor"); } }

		[DataMember]
		[Display(ResourceType = typeof(Strings), Name = "Factor")]
		public float GroupItemFactor { get => groupItemFactor; set { if (groupItemFactor == value) return; groupItemFactor = value; OnPropertyChanged("GroupItemFactor"); } }

		[DataMember]
		[Display(ResourceType = typeof(Strings), Name = "Order")]
		public int Order { get => order; set { if (order == value) return; order = value; OnPropertyChanged("Order"); } }

		/// <summary>
		/// AutoGenerateField = false keeps OptionID out of automatically generated fields, leaving
		/// SelectedOptionID and SelectedOption to show the option.
		/// </summary>
		[DataMember]
		[Display(ResourceType = typeof(Strings), Name = "Option", AutoGenerateField = false)]
		public int OptionID { get => optionId; set { if (optionId == value) return; optionId = value; OnPropertyChanged("OptionID"); } }

		[DataMember]
		[Display(ResourceType = typeof(Strings), Name = "Option")]
		public int? SelectedOptionID { get => selectedOptionId; set { if (System.Nullable.Equals(SelectedOptionID, value)) return; selectedOptionId = value; OnPropertyChanged("SelectedOptionID"); } }

		[DataMember]
		[Display(ResourceType = typeof(Strings), Name = "Option")]
		public string SelectedOption { get => selectedOption; set { if (string.Equals(selectedOption, value, System.StringComparison.Ordinal)) return; selectedOption = value; OnPropertyChanged("SelectedOption"); } }

		/// <summary>
		/// Nullable.Equals on float? uses float.Equals, which treats NaN as equal to NaN, unlike
		/// the == checks on the other two factors.
		/// </summary>
		[DataMember]
		[Display(ResourceType = typeof(Strings), Name = "Factor")]
		public float? SelectedOptionFactor { get => selectedOptionFactor; set { if (System.Nullable.Equals(SelectedOptionFactor, value)) return; selectedOptionFactor = value; OnPropertyChanged("SelectedOptionFactor"); } }
	}
}
