/*
 * Serializable dimension record with identity, name, type and edit metadata. Each setter stores
 * the value and raises a property change notification only when the value differs, with strings
 * compared ordinally. Name carries the validation rules: required and at most 50 characters, with
 * its display label taken from the Strings resources.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using GalraTec;

namespace Quaveno.Service.Shared.Common
{
	[DataContract]
	public class Dimension : Ralronix.Domain.Common.DataValidatingModel, Ralronix.Domain.Interface.IItem
	{
		private int __id;

		/// <summary>
		/// IsRequired makes data contract deserialization fail when the ID member is absent from
		/// the incoming data.
		/// </summary>
		[DataMember(Order = 1, IsRequired = true)]
		public int ID
		{
			get => __id;
			set
			{
				if (__id == value) return;
				__id = value;
				OnPropertyChanged (nameof (ID));
			}
		}

		private string __name;

		[Required]
		[MaxLength(50)]
		[Display(Name = "Dimension", ResourceType = typeof(Strings))]
		[DataMember(Order = 2)]
		public string Name
		{
			get => __name;
			set
			{
				if ( String.Equals(__name, value, StringComparison.Ordinal)) return;
				__name = value;
				OnPropertyChanged (nameof (Name));
			}
		}

		private DimensionType __type;

		[DataMember]
		public DimensionType Type
		{
			get => __type;
			set
			{
				if (__type == value) return;
				__type = value;
				OnPropertyChanged (nameof (Type));
			}
		}

		private int? __editedBy;

		[DataMember]
		public int? EditedBy
		{
			get => __editedBy;
			set
			{
				// Nullable comparison is lifted: null equals null, so assigning null over null
				// raises nothing.
				if (EditedBy == value) return;
				__editedBy = value;
				OnPropertyChanged (nameof (EditedBy));
			}
		}

		private int __subjectId;

		[DataMember]
		public int SubjectID
		{
			get => __subjectId;
			set
			{
				if (__subjectId == value) return;
				__subjectId = value;
				OnPropertyChanged (nameof (SubjectID));
			}
		}

		private string __editedByName;

		[DataMember]
		public string EditedByName
		{
			get => __editedByName;
			set
			{
				if (string.Equals(__editedByName, value, StringComparison.Ordinal)) return;
				__editedByName = value;
				OnPropertyChanged (nameof (EditedByName));
			}
		}

		private DateTime __editedTimestamp;

		[DataMember]
		public DateTime EditedTimestamp
		{
			get => __editedTimestamp;
			set
			{
				if (__editedTimestamp == value) return;
				__editedTimestamp = value;
				OnPropertyChanged (nameof (EditedTimestamp));
			}
		}
		
		private int? __selectedCheckListOptionId;

		/// <summary>
		/// Carries no DataMember, so the data contract serializer does not transfer this value.
		/// </summary>
		public int? SelectedCheckListOptionId
		{
			get => __selectedCheckListOptionId;
			set
			{
				if ( Nullable.Equals(SelectedCheckListOptionId, value)) return;
				__selectedCheckListOptionId = value;
				OnPropertyChanged (nameof (SelectedCheckListOptionId));
			}
		}
	}
}
