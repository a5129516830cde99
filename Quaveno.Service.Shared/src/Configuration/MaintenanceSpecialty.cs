/*
 * Holds one maintenance specialty's settings as a data-contract object: its name, an optional
 * responsible person, three follow-up users each kept as an ID plus a text field, five boolean
 * switches, the last editor and timestamp, and a rating. Every setter writes its field only when
 * the new value differs and then calls OnPropertyChanged with the property's name, so listeners
 * hear only of real changes. Data-annotation attributes supply validation rules and display labels
 * from the Strings resources, and DataMember marks each property for serialization.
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
	public class MaintenanceSpecialty : DataValidatingModel, IItem, IEntity, IEntity<int>, IName, Common.IRatable
	{
		private int id;

		private string name;

		/// <summary>
		/// Nullable and without a Range check, unlike the follow-up IDs, so a specialty may have no
		/// responsible person at all.
		/// </summary>
		private int? responsibleId;

		private string responsible;

		/// <summary>
		/// Each follow-up user is kept twice, as the ID that validation checks and as a separate
		/// text field; the setters do not keep the two in step, so whoever assigns one must assign
		/// the other.
		/// </summary>
		private int followUpUser1Id;

		private string followUpUser1;

		private int followUpUser2Id;

		private string followUpUser2;

		private int followUpUser3Id;

		private string followUpUser3;

		private bool ictProvisoryEnable;

		private bool ictPermanentEnable;

		private bool ictProductionLosses;

		private bool lbkNotesEnable;

		private bool safWorkPermitEnable;

		private string editedBy;

		private DateTime editedTimestamp;

		private RatingDTO rating;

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
					// The string passed here must match the property name exactly; renaming the
					// property without updating it leaves bindings listening for a name that is
					// never raised.
					OnPropertyChanged("ID");
				}
			}
		}

		[DataMember]
		[Required(AllowEmptyStrings = false)]
		[MaxLength(50)]
		[Display(Name = "MaintenanceSpecialty", ResourceType = typeof(Strings))]
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				// Ordinal comparison is case-sensitive, so changing only the letter case ("pump"
				// to "Pump") still counts as a change and notifies, while null to null does not.
				if (!string.Equals(name, value, StringComparison.Ordinal))
				{
					name = value;
					OnPropertyChanged("Name");
				}
			}
		}

		[DataMember]
		[Display(Name = "Responsible", ResourceType = typeof(Strings))]
		public int? ResponsibleID
		{
			get
			{
				return responsibleId;
			}
			set
			{
				// Compares through the getter with lifted nullable equality: null against null is
				// equal, while null against 5 or 5 against 7 is a change.
				if (!(ResponsibleID == value))
				{
					responsibleId = value;
					OnPropertyChanged("ResponsibleID");
				}
			}
		}

		[DataMember]
		[Display(Name = "Responsible", ResourceType = typeof(Strings))]
		public string Responsible
		{
			get
			{
				return responsible;
			}
			set
			{
				if (!string.Equals(responsible, value, StringComparison.Ordinal))
				{
					responsible = value;
					OnPropertyChanged("Responsible");
				}
			}
		}

		/// <summary>
		/// Range starts at 1, so 0, the default of a new instance, fails validation and is reported
		/// with the XFieldIsRequired resource message.
		/// </summary>
		[DataMember]
		[Range(1, int.MaxValue, ErrorMessageResourceName = "XFieldIsRequired", ErrorMessageResourceType = typeof(Strings))]
		[Display(Name = "FollowUpUser1", ResourceType = typeof(Strings))]
		public int FollowUpUser1ID
		{
			get
			{
				return followUpUser1Id;
			}
			set
			{
				if (followUpUser1Id != value)
				{
					followUpUser1Id = value;
					OnPropertyChanged("FollowUpUser1ID");
				}
			}
		}

		[DataMember]
		[Display(Name = "FollowUpUser1", ResourceType = typeof(Strings))]
		public string FollowUpUser1
		{
			get
			{
				return followUpUser1;
			}
			set
			{
				if (!string.Equals(followUpUser1, value, StringComparison.Ordinal))
				{
					followUpUser1 = value;
					OnPropertyChanged("FollowUpUser1");
				}
			}
		}

		/// <summary>
		/// Same rule as FollowUpUser1ID: all three follow-up IDs must be 1 or more, so each must be
		/// set before validation passes.
		/// </summary>
		[DataMember]
		[Range(1, int.MaxValue, ErrorMessageResourceName = "XFieldIsRequired", ErrorMessageResourceType = typeof(Strings))]
		[Display(Name = "FollowUpUser2", ResourceType = typeof(Strings))]
		public int FollowUpUser2ID
		{
			get
			{
				return followUpUser2Id;
			}
			set
			{
				if (followUpUser2Id != value)
				{
					followUpUser2Id = value;
					OnPropertyChanged("FollowUpUser2ID");
				}
			}
		}

		[DataMember]
		[Display(Name = "FollowUpUser2", ResourceType = typeof(Strings))]
		public string FollowUpUser2
		{
			get
			{
				return followUpUser2;
			}
			set
			{
				if (!string.Equals(followUpUser2, value, StringComparison.Ordinal))
				{
					followUpUser2 = value;
					OnPropertyChanged("FollowUpUser2");
				}
			}
		}

		[DataMember]
		[Range(1, int.MaxValue, ErrorMessageResourceName = "XFieldIsRequired", ErrorMessageResourceType = typeof(Strings))]
		[Display(Name = "FollowUpUser3", ResourceType = typeof(Strings))]
		public int FollowUpUser3ID
		{
			get
			{
				return followUpUser3Id;
			}
			set
			{
				if (followUpUser3Id != value)
				{
					followUpUser3Id = value;
					OnPropertyChanged("FollowUpUser3ID");
				}
			}
		}

		[DataMember]
		[Display(Name = "FollowUpUser3", ResourceType = typeof(Strings))]
		public string FollowUpUser3
		{
			get
			{
				return followUpUser3;
			}
			set
			{
				if (!string.Equals(followUpUser3, value, StringComparison.Ordinal))
				{
					followUpUser3 = value;
					OnPropertyChanged("FollowUpUser3");
				}
			}
		}

		[DataMember]
		[Display(Name = "IctProvisory", ResourceType = typeof(Strings))]
		public bool ICTProvisoryEnable
		{
			get
			{
				return ictProvisoryEnable;
			}
			set
			{
				if (ictProvisoryEnable != value)
				{
					ictProvisoryEnable = value;
					OnPropertyChanged("ICTProvisoryEnable");
				}
			}
		}

		[DataMember]
		[Display(Name = "IctPermanent", ResourceType = typeof(Strings))]
		public bool ICTPermanentEnable
		{
			get
			{
				return ictPermanentEnable;
			}
			set
			{
				if (ictPermanentEnable != value)
				{
					ictPermanentEnable = value;
					OnPropertyChanged("ICTPermanentEnable");
				}
			}
		}

		[DataMember]
		[Display(Name = "IctProductionLosses", ResourceType = typeof(Strings))]
		public bool ICTProductionLosses
		{
			get
			{
				return ictProductionLosses;
			}
			set
			{
				if (ictProductionLosses != value)
				{
					ictProductionLosses = value;
					OnPropertyChanged("ICTProductionLosses");
				}
			}
		}

		[DataMember]
		[Display(Name = "LbkNotes", ResourceType = typeof(Strings))]
		public bool LBKNotesEnable
		{
			get
			{
				return lbkNotesEnable;
			}
			set
			{
				if (lbkNotesEnable != value)
				{
					lbkNotesEnable = value;
					OnPropertyChanged("LBKNotesEnable");
				}
			}
		}

		[DataMember]
		[Display(Name = "SafWorkPermit", ResourceType = typeof(Strings))]
		public bool SAFWorkPermitEnable
		{
			get
			{
				return safWorkPermitEnable;
			}
			set
			{
				if (safWorkPermitEnable != value)
				{
					safWorkPermitEnable = value;
					OnPropertyChanged("SAFWorkPermitEnable");
				}
			}
		}

		[DataMember]
		[Display(Name = "EditedBy", ResourceType = typeof(Strings))]
		public string EditedBy
		{
			get
			{
				return editedBy;
			}
			set
			{
				if (!string.Equals(editedBy, value, StringComparison.Ordinal))
				{
					editedBy = value;
					OnPropertyChanged("EditedBy");
				}
			}
		}

		[DataMember]
		[Display(Name = "EditedTimestamp", ResourceType = typeof(Strings))]
		public DateTime EditedTimestamp
		{
			get
			{
				return editedTimestamp;
			}
			set
			{
				// DateTime.Equals compares ticks only and ignores Kind, so assigning a value with
				// equal ticks but a different Kind (Local versus Utc) neither stores it nor raises
				// a notification.
				if (!DateTime.Equals(editedTimestamp, value))
				{
					editedTimestamp = value;
					OnPropertyChanged("EditedTimestamp");
				}
			}
		}

		[DataMember]
		[Display(Name = "Rating", ResourceType = typeof(Strings))]
		public RatingDTO Rating
		{
			get
			{
				return rating;
			}
			set
			{
				// Static object.Equals treats two nulls as equal and a null on one side as a
				// change; otherwise RatingDTO's Equals decides, which is reference equality unless
				// that type overrides it.
				if (!object.Equals(rating, value))
				{
					rating = value;
					OnPropertyChanged("Rating");
				}
			}
		}
	}
}
