/*
 * Carries one manager assignment as a data-contract object: the linked user's ID and text, the
 * date the function started, and who edited it and when. Each setter stores a value only when it
 * differs from the current one and then calls OnPropertyChanged with the property's name.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using GalraTec;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Configuration
{
	[DataContract]
	public class ManagerDTO : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
	{
		private int id;

		private string name;

		/// <summary>
		/// The Range attribute on UserID rejects 0, the default, so a manager without a chosen user
		/// fails validation.
		/// </summary>
		private int userId;

		private string user;

		private DateTime functionStart;

		/// <summary>
		/// The editor is kept here as an int ID with its text in editedByName, whereas
		/// MaintenanceSpecialty stores EditedBy as a string, so the two types' EditedBy values are
		/// not interchangeable.
		/// </summary>
		private int editedBy;

		private string editedByName;

		private DateTime editedTimestamp;

		[DataMember]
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

		[DataMember]
		[Display(Name = "Manager", ResourceType = typeof(Strings))]
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				// Ordinal comparison: a change only in letter case is still a change and raises a
				// notification.
				if (!string.Equals(name, value, StringComparison.Ordinal))
				{
					name = value;
					OnPropertyChanged("Name");
				}
			}
		}

		[DataMember]
		[Range(1, int.MaxValue, ErrorMessageResourceName = "XFieldIsRequired", ErrorMessageResourceType = typeof(Strings))]
		[Display(Name = "Manager", ResourceType = typeof(Strings))]
		public int UserID
		{
			get
			{
				return userId;
			}
			set
			{
				if (userId != value)
				{
					userId = value;
					OnPropertyChanged("UserID");
				}
			}
		}

		[DataMember]
		[Display(Name = "User", ResourceType = typeof(Strings))]
		public string User
		{
			get
			{
				return user;
			}
			set
			{
				if (!string.Equals(user, value, StringComparison.Ordinal))
				{
					user = value;
					OnPropertyChanged("User");
				}
			}
		}

		[DataMember]
		[Display(Name = "FunctionStartDate", ResourceType = typeof(Strings))]
		public DateTime FunctionStart
		{
			get
			{
				return functionStart;
			}
			set
			{
				// DateTime.Equals looks only at ticks, so a FunctionStart with equal ticks but a
				// different Kind is ignored and the old Kind stays.
				if (!DateTime.Equals(functionStart, value))
				{
					functionStart = value;
					OnPropertyChanged("FunctionStart");
				}
			}
		}

		[DataMember]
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

		[DataMember]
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

		[DataMember]
		[Display(Name = "EditedBy", ResourceType = typeof(Strings))]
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
	}
}
