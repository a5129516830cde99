/*
 * Carries one customer maintenance specialty record as a data-contract object: its name and
 * description, the chosen specialty, a manager, a maintenance engineer, three follow-up users, a
 * rating, and who last edited it and when. Each link to another record comes as an integer ID plus
 * a separate display string, and only the ID carries a range rule, so the strings are unchecked
 * text set alongside. Every setter ignores an equal value; otherwise it stores the new one and
 * calls the inherited OnPropertyChanged with the property's name, so listeners hear only real
 * changes. Validation limits and display names from the Strings resources are declared as data
 * annotations on the properties.
 */
using Quaveno.Service.Shared.Common;
using GalraTec;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
namespace Quaveno.Service.Shared.Configuration
{
	/// <summary>
	/// Because DataMember sits on the properties and gives no Order, the data-contract serializer
	/// writes members alphabetically by name and fills them on deserialization through the setters,
	/// so each incoming value that differs from the default raises a notification.
	/// </summary>
	[DataContract]
	public class CustomerMaintenanceSpecialtyDTO : Ralronix.Domain.Common.DataValidatingModel, Ralronix.Domain.Interface.IItem, IEntity<int>, Quaveno.Service.Shared.Common.IName, Common.IRatable
	{
		/// <summary>
		/// Backing fields are hidden from the debugger so only the properties show; a direct field
		/// write inside the class skips the change notification.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int id;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string name;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string description;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int maintenanceSpecialtyId;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string maintenanceSpecialty;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int managerId;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string manager;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int maintenanceEngineerId;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string maintenanceEngineer;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int followUpUser1Id;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string followUpUser1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int followUpUser2Id;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string followUpUser2;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int followUpUser3Id;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string followUpUser3;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private RatingDTO rating;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int editedBy;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string editedByName;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime editedTimestamp;
		/// <summary>
		/// Identity used through IEntity&lt;int&gt;; unlike the reference IDs below it has no range
		/// rule, so 0 passes validation.
		/// </summary>
		[DataMember]
		public int ID
		{
			get => this.id;
			set
			{
				// Returning early on an equal value keeps repeated assignments from raising a
				// notification; every setter in this class follows this check, store, notify
				// order.
				if (this.id == value)
					return;
				this.id = value;
				// Listeners match on this literal, so it has to equal the property name; renaming
				// the property without changing it leaves notifications under the old name.
				this.OnPropertyChanged("ID");
			}
		}
		/// <summary>
		/// Required with AllowEmptyStrings false rejects null, empty and whitespace-only text such
		/// as "   ", and MaxLength(100) rejects 101 characters or more; Description below carries
		/// the same pair.
		/// </summary>
		[DataMember]
		[Required(AllowEmptyStrings = false)]
		[MaxLength(100)]
		[Display(Name = "CustomerMaintenanceSpecialty", ResourceType = typeof(Strings))]
		public string Name
		{
			get => this.name;
			set
			{
				// Ordinal comparison counts a case change such as "pump" to "Pump" as a change and
				// notifies; two nulls are equal, but null and an empty string are not.
				if (string.Equals(this.name, value, StringComparison.Ordinal))
					return;
				this.name = value;
				this.OnPropertyChanged("Name");
			}
		}
		[DataMember]
		[Required(AllowEmptyStrings = false)]
		[MaxLength(100)]
		[Display(Name = "Description", ResourceType = typeof(Strings))]
		public string Description
		{
			get => this.description;
			set
			{
				if (string.Equals(this.description, value, StringComparison.Ordinal))
					return;
				this.description = value;
				this.OnPropertyChanged("Description");
			}
		}
		/// <summary>
		/// Range(1, int.MaxValue) makes the default 0 and any negative ID invalid with the
		/// XFieldIsRequired resource message, so an unset reference reads as a missing field;
		/// ManagerID, MaintenanceEngineerID and the three follow-up IDs carry the same rule.
		/// </summary>
		[DataMember]
		[Display(Name = "MaintenanceSpecialty", ResourceType = typeof(Strings))]
		[Range(1, int.MaxValue, ErrorMessageResourceName = "XFieldIsRequired", ErrorMessageResourceType = typeof(Strings))]
		public int MaintenanceSpecialtyID
		{
			get => this.maintenanceSpecialtyId;
			set
			{
				if (this.maintenanceSpecialtyId == value)
					return;
				this.maintenanceSpecialtyId = value;
				this.OnPropertyChanged("MaintenanceSpecialtyID");
			}
		}
		/// <summary>
		/// Display text paired with MaintenanceSpecialtyID under the same display name; it has no
		/// rules, and nothing in this class keeps it in step with the ID.
		/// </summary>
		[DataMember]
		[Display(Name = "MaintenanceSpecialty", ResourceType = typeof(Strings))]
		public string MaintenanceSpecialty
		{
			get => this.maintenanceSpecialty;
			set
			{
				if (string.Equals(this.maintenanceSpecialty, value, StringComparison.Ordinal))
					return;
				this.maintenanceSpecialty = value;
				this.OnPropertyChanged("MaintenanceSpecialty");
			}
		}
		[DataMember]
		[Display(Name = "Manager", ResourceType = typeof(Strings))]
		[Range(1, int.MaxValue, ErrorMessageResourceName = "XFieldIsRequired", ErrorMessageResourceType = typeof(Strings))]
		public int ManagerID
		{
			get => this.managerId;
			set
			{
				if (this.managerId == value)
					return;
				this.managerId = value;
				this.OnPropertyChanged("ManagerID");
			}
		}
		[DataMember]
		[Display(Name = "Manager", ResourceType = typeof(Strings))]
		public string Manager
		{
			get => this.manager;
			set
			{
				if (string.Equals(this.manager, value, StringComparison.Ordinal))
					return;
				this.manager = value;
				this.OnPropertyChanged("Manager");
			}
		}
		[DataMember]
		[Display(Name = "MaintenanceEngineer", ResourceType = typeof(Strings))]
		[Range(1, int.MaxValue, ErrorMessageResourceName = "XFieldIsRequired", ErrorMessageResourceType = typeof(Strings))]
		public int MaintenanceEngineerID
		{
			get => this.maintenanceEngineerId;
			set
			{
				if (this.maintenanceEngineerId == value)
					return;
				this.maintenanceEngineerId = value;
				this.OnPropertyChanged("MaintenanceEngineerID");
			}
		}
		[DataMember]
		[Display(Name = "MaintenanceEngineer", ResourceType = typeof(Strings))]
		public string MaintenanceEngineer
		{
			get => this.maintenanceEngineer;
			set
			{
				if (string.Equals(this.maintenanceEngineer, value, StringComparison.Ordinal))
					return;
				this.maintenanceEngineer = value;
				this.OnPropertyChanged("MaintenanceEngineer");
			}
		}
		/// <summary>
		/// The three follow-up slots are separate ID and text pairs, and each ID needs a value of
		/// at least 1, so all three must be filled before validation passes.
		/// </summary>
		[DataMember]
		[Display(Name = "FollowUpUser1", ResourceType = typeof(Strings))]
		[Range(1, int.MaxValue, ErrorMessageResourceName = "XFieldIsRequired", ErrorMessageResourceType = typeof(Strings))]
		public int FollowUpUser1ID
		{
			get => this.followUpUser1Id;
			set
			{
				if (this.followUpUser1Id == value)
					return;
				this.followUpUser1Id = value;
				this.OnPropertyChanged("FollowUpUser1ID");
			}
		}
		[DataMember]
		[Display(Name = "FollowUpUser1", ResourceType = typeof(Strings))]
		public string FollowUpUser1
		{
			get => this.followUpUser1;
			set
			{
				if (string.Equals(this.followUpUser1, value, StringComparison.Ordinal))
					return;
				this.followUpUser1 = value;
				this.OnPropertyChanged("FollowUpUser1");
			}
		}
		[DataMember]
		[Display(Name = "FollowUpUser2", ResourceType = typeof(Strings))]
		[Range(1, int.MaxValue, ErrorMessageResourceName = "XFieldIsRequired", ErrorMessageResourceType = typeof(Strings))]
		public int FollowUpUser2ID
		{
			get => this.followUpUser2Id;
			set
			{
				if (this.followUpUser2Id == value)
					return;
				this.followUpUser2Id = value;
				this.OnPropertyChanged("FollowUpUser2ID");
			}
		}
		[DataMember]
		[Display(Name = "FollowUpUser2", ResourceType = typeof(Strings))]
		public string FollowUpUser2
		{
			get => this.followUpUser2;
			set
			{
				if (string.Equals(this.followUpUser2, value, StringComparison.Ordinal))
					return;
				this.followUpUser2 = value;
				this.OnPropertyChanged("FollowUpUser2");
			}
		}
		[DataMember]
		[Display(Name = "FollowUpUser3", ResourceType = typeof(Strings))]
		[Range(1, int.MaxValue, ErrorMessageResourceName = "XFieldIsRequired", ErrorMessageResourceType = typeof(Strings))]
		public int FollowUpUser3ID
		{
			get => this.followUpUser3Id;
			set
			{
				if (this.followUpUser3Id == value)
					return;
				this.followUpUser3Id = value;
				this.OnPropertyChanged("FollowUpUser3ID");
			}
		}
		[DataMember]
		[Display(Name = "FollowUpUser3", ResourceType = typeof(Strings))]
		public string FollowUpUser3
		{
			get => this.followUpUser3;
			set
			{
				if (string.Equals(this.followUpUser3, value, StringComparison.Ordinal))
					return;
				this.followUpUser3 = value;
				this.OnPropertyChanged("FollowUpUser3");
			}
		}
		/// <summary>
		/// object.Equals is true for two nulls or when RatingDTO's Equals says so, so whether a
		/// different instance with equal content notifies depends on that type.
		/// </summary>
		[DataMember]
		[Display(Name = "Rating", ResourceType = typeof(Strings))]
		public RatingDTO Rating
		{
			get => this.rating;
			set
			{
				if (object.Equals(this.rating, value))
					return;
				this.rating = value;
				this.OnPropertyChanged("Rating");
			}
		}
		/// <summary>
		/// The edit audit trio of user ID, user name and time has no validation, so 0, null and
		/// DateTime.MinValue all pass.
		/// </summary>
		[DataMember]
		[Display(Name = "EditedBy", ResourceType = typeof(Strings))]
		public int EditedBy
		{
			get => this.editedBy;
			set
			{
				if (this.editedBy == value)
					return;
				this.editedBy = value;
				this.OnPropertyChanged("EditedBy");
			}
		}
		[DataMember]
		[Display(Name = "EditedBy", ResourceType = typeof(Strings))]
		public string EditedByName
		{
			get => this.editedByName;
			set
			{
				if (string.Equals(this.editedByName, value, StringComparison.Ordinal))
					return;
				this.editedByName = value;
				this.OnPropertyChanged("EditedByName");
			}
		}
		[DataMember]
		[Display(Name = "EditedTimestamp", ResourceType = typeof(Strings))]
		public DateTime EditedTimestamp
		{
			get => this.editedTimestamp;
			set
			{
				// DateTime.Equals compares ticks and ignores Kind, so replacing a value with one
				// of the same ticks but another Kind raises no notification.
				if (DateTime.Equals(this.editedTimestamp, value))
					return;
				this.editedTimestamp = value;
				this.OnPropertyChanged("EditedTimestamp");
			}
		}
	}
}
