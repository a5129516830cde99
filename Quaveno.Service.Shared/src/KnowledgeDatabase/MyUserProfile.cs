/*
 * Holds one user's link to a user profile, with a priority and who last edited it and when, as a
 * serializable data contract. Every setter follows one pattern: it compares the incoming value
 * with its backing field and returns early on a match. Otherwise it stores the value and passes
 * the property's name to OnPropertyChanged, so assigning an unchanged value produces no
 * notification.
 */
namespace Quaveno.Service.Shared.KnowledgeDatabase
{
	using Ralronix.Domain.Common;
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using Quaveno.Service.Shared.Common;
	using GalraTec;

	#region Data Contract Declaration

	/// <summary>
	/// Only the DataMember-marked properties are serialized; the private fields below carry no
	/// attribute and are reached only through those properties.
	/// </summary>
	[DataContract]
	public class MyUserProfile : DataValidatingModel
	{
		#region declarations

		#region Fields

		private int id;
		private int userProfileID;
		private string userProfileName;
		private double priority;
		private int userID;
		private string username;
		private int editedBy;
		private string editedByName;
		private DateTime editedTimestamp;

		#endregion Fields

		#endregion declarations.
	

		#region Properties

		[DataMember(Order = 1)]
		public int ID 
		{
			get
			{
				return this.id;
			}
			set
			{
				if (this.id == value)
				{
					return;
				}

				this.id = value;

				this.OnPropertyChanged("ID");
			}
		}

		/// <summary>
		/// IsRequired makes DataContractSerializer reject incoming data that lacks this element
		/// instead of leaving it at 0; Priority is the only other member of this class with that
		/// rule.
		/// </summary>
		[DataMember(Order = 2, IsRequired = true)]
		public int UserProfileID
		{
			get
			{
				return this.userProfileID;
			}
			set
			{
				if (this.userProfileID == value)
				{
					return;
				}

				this.userProfileID = value;

				this.OnPropertyChanged("UserProfileID");
			}
		}

		/// <summary>
		/// The Display name is a key into the Strings resource type, so the localized label comes
		/// from its UserProfile entry rather than from the property's own name.
		/// </summary>
		[DataMember(Order = 3)]
		[Display(Name = "UserProfile", ResourceType = typeof(Strings))]
		public string UserProfileName
		{
			get
			{
				return this.userProfileName;
			}
			set
			{
				// Ordinal comparison is case-sensitive: changing "abc" to "ABC" notifies, while
				// assigning null over null does not.
				if (String.Equals(this.userProfileName, value, StringComparison.Ordinal))
				{
					return;
				}

				this.userProfileName = value;

				this.OnPropertyChanged("UserProfileName");
			}
		}

		[DataMember(Order = 4, IsRequired = true)]
		[Display(Name = "Priority", ResourceType = typeof(Strings))]
		public double Priority
		{
			get
			{
				return this.priority;
			}
			set
			{
				// With double ==, assigning -0.0 over 0.0 counts as no change, and NaN never
				// equals itself, so every NaN assignment notifies again.
				if (this.priority == value)
				{
					return;
				}

				this.priority = value;

				this.OnPropertyChanged("Priority");
			}
		}

		[DataMember(Order = 5)]
		public int UserID
		{
			get
			{
				return this.userID;
			}
			set
			{
				if (this.userID == value)
				{
					return;
				}

				this.userID = value;

				this.OnPropertyChanged("UserID");
			}
		}

		/// <summary>
		/// Username has a Display label while UserID has none, so only the name carries a localized
		/// caption.
		/// </summary>
		[DataMember(Order = 6)]
		[Display(Name = "Username", ResourceType = typeof(Strings))]
		public string Username
		{
			get
			{
				return this.username;
			}
			set
			{
				if (String.Equals(this.username, value, StringComparison.Ordinal))
				{
					return;
				}

				this.username = value;

				this.OnPropertyChanged("Username");
			}
		}

		[DataMember(Order = 7)]
		public int EditedBy
		{
			get
			{
				return this.editedBy;
			}
			set
			{
				if (this.editedBy == value)
				{
					return;
				}

				this.editedBy = value;

				this.OnPropertyChanged("EditedBy");
			}
		}

		/// <summary>
		/// The label key is "EditedBy" even though the property is EditedByName; the numeric
		/// EditedBy property carries no label.
		/// </summary>
		[DataMember(Order = 8)]
		[Display(Name = "EditedBy", ResourceType = typeof(Strings))]
		public string EditedByName
		{
			get
			{
				return this.editedByName;
			}
			set
			{
				if (String.Equals(this.editedByName, value, StringComparison.Ordinal))
				{
					return;
				}

				this.editedByName = value;

				this.OnPropertyChanged("EditedByName");
			}
		}

		[DataMember(Order = 9)]
		[Display(Name = "EditedTimestamp", ResourceType = typeof(Strings))]
		public DateTime EditedTimestamp
		{
			get
			{
				return this.editedTimestamp;
			}
			set
			{
				// DateTime.Equals compares ticks only, so replacing a local time with a UTC time
				// of the same ticks is treated as unchanged.
				if (this.editedTimestamp.Equals(value))
				{
					return;
				}

				this.editedTimestamp = value;

				this.OnPropertyChanged("EditedTimestamp");
			}
		}
		#endregion Properties
	}

	#endregion
}
