/*
 * Holds one manufacturer record, with ID, name and edit information, as a data contract whose
 * members serialize in a fixed order. Setters store and notify only on a real change, and
 * PropertyChanged is redeclared to forward to the base class's event.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using GalraTec;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Configuration
{
	[DataContract]
	public class ManufacturerDTO : DataValidatingModel, IItem, IEntity, IEntity<int>, IName, INotifyPropertyChanged
	{
		private int id;

		private string name;

		private int editedBy;

		private string editedByName;

		private DateTime editedTimestamp;

		/// <summary>
		/// Order values 1 to 5 fix the element order for DataContractSerializer instead of the
		/// default alphabetical order; a new member needs an Order that keeps existing payloads
		/// consistent.
		/// </summary>
		[DataMember(Order = 1)]
		public int ID
		{
			get
			{
				return id;
			}
			set
			{
				if (id != value)
				{
					id = value;
					OnPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// Required with AllowEmptyStrings false rejects null, empty and whitespace-only names, and
		/// MaxLength caps the name at 50 characters.
		/// </summary>
		[DataMember(Order = 2)]
		[Required(AllowEmptyStrings = false)]
		[Display(Name = "Manufacturer", ResourceType = typeof(Strings))]
		[MaxLength(50)]
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				if (!string.Equals(name, value, StringComparison.Ordinal))
				{
					name = value;
					OnPropertyChanged("Name");
				}
			}
		}

		[DataMember(Order = 3)]
		[Display(Name = "EditedBy", ResourceType = typeof(Strings))]
		public int EditedBy
		{
			get
			{
				return editedBy;
			}
			set
			{
				if (editedBy != value)
				{
					editedBy = value;
					OnPropertyChanged("EditedBy");
				}
			}
		}

		[DataMember(Order = 4)]
		[Display(Name = "EditedBy", ResourceType = typeof(Strings))]
		public string EditedByName
		{
			get
			{
				return editedByName;
			}
			set
			{
				if (!string.Equals(editedByName, value, StringComparison.Ordinal))
				{
					editedByName = value;
					OnPropertyChanged("EditedByName");
				}
			}
		}

		[DataMember(Order = 5)]
		[Display(Name = "EditedTimestamp", ResourceType = typeof(Strings))]
		public DateTime EditedTimestamp
		{
			get
			{
				return editedTimestamp;
			}
			set
			{
				if (!DateTime.Equals(editedTimestamp, value))
				{
					editedTimestamp = value;
					OnPropertyChanged("EditedTimestamp");
				}
			}
		}

		/// <summary>
		/// Hides the inherited event with new but adds and removes handlers on
		/// base.PropertyChanged, so handlers attached through this type or its base land in one
		/// list.
		/// </summary>
		public new event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				base.PropertyChanged += value;
			}
			remove
			{
				base.PropertyChanged -= value;
			}
		}
	}
}
