/*
 * Holds one route feedback detail in a form that can be edited and serialized. Each property
 * setter raises a change notice only when the stored value actually changes. DataMember orders fix
 * the serialized member sequence. Two implicit operators convert to and from the
 * RouteFeedbackDetail domain model, rebuilding the comment list as a new list on each pass.
 * ChecklistItemID and the model's SubjectID are the same value under two names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using Ralronix.Domain.Common;
using Ralronix.Domain.Common.Entities;

using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.CheckList
{
	/// <summary>
	/// Editable form of a route feedback detail. It converts both ways with RouteFeedbackDetail.
	/// </summary>
	[DataContract]
	public class RouteFeedbackDetailEditDTO : DataValidatingModel, IEntity<int>
	{
		#region Fields
		/// <summary>
		/// These are the backing fields for the properties below. The setters read and write them
		/// directly, except that the Comments guard compares through its property.
		/// </summary>
		private int id;
		private int? selectedOptionID;
		private DateTime? timestamp;
		private InterfaceStatus? interfaceStatus;
		private IList<CommentDTO> comments;
		private int? installationLocalID;
		private int? routeFeedbackID;
		private int? checklistItemID;
		private int? editedBy;
		private int? routeEquipmentID;
		private int? workCenterID;
		private int? consequenceID;
		private int? symptomID;
		#endregion

		#region Constructors
		/// <summary>
		/// Comments starts as an empty list so that the form can add to it at once.
		/// </summary>
		public RouteFeedbackDetailEditDTO()
		{
			// This assignment goes through the Comments setter. The field is still null and
			// differs from the new list, so a change notice for Comments is raised during
			// construction.
			Comments = new List<CommentDTO>();
		}
		#endregion

		#region Properties
		/// <summary>
		/// Every setter here compares before storing, so setting an equal value returns early and
		/// raises no notice. For nullable values, null equals null, and null against 5 counts as a
		/// change.
		/// </summary>
		[DataMember(Order = 1)]
		public int ID
		{
			// Both conversions also use ID as the SubjectID for any comment whose own SubjectID is
			// null. For example, with ID 42 a comment with no subject gets SubjectID 42.
			get { return id; }
			set
			{
				if (id == value) return;
				id = value;
				OnPropertyChanged(nameof(ID));
			}
		}
		/// <summary>
		/// SelectedOptionID is copied unchanged in both directions, so null survives a round trip.
		/// </summary>
		[DataMember(Order = 2)]
		public int? SelectedOptionID
		{
			get { return selectedOptionID; }
			set
			{
				if (selectedOptionID == value) return;
				selectedOptionID = value;
				OnPropertyChanged(nameof(SelectedOptionID));
			}
		}
		/// <summary>
		/// When converting to the model, a null Timestamp becomes default(DateTime), which is
		/// DateTime.MinValue, before the cast to UniversalDateTime. It therefore comes back from a
		/// round trip as a value rather than null.
		/// </summary>
		[DataMember(Order = 3)]
		public DateTime? Timestamp
		{
			get { return timestamp; }
			set
			{
				if (timestamp == value) return;
				timestamp = value;
				OnPropertyChanged(nameof(Timestamp));
			}
		}
		[DataMember(Order = 4)]
		public InterfaceStatus? InterfaceStatus
		{
			get { return interfaceStatus; }
			set
			{
				if (interfaceStatus == value) return;
				interfaceStatus = value;
				OnPropertyChanged(nameof(InterfaceStatus));
			}
		}
		[DataMember(Order = 5)]
		public IList<CommentDTO> Comments
		{
			get { return comments; }
			set
			{
				// This is a reference comparison, so a different list with the same items still
				// raises a change notice.
				if (Comments == value) return;
				// Null may be stored here. Both conversions replace null Comments with an empty
				// list, so the model never receives null.
				comments = value;
				OnPropertyChanged(nameof(Comments));
			}
		}
		[DataMember(Order = 6)]
		public int? InstallationLocalID
		{
			get { return installationLocalID; }
			set
			{
				if (installationLocalID == value) return;
				installationLocalID = value;
				OnPropertyChanged(nameof(InstallationLocalID));
			}
		}
		[DataMember(Order = 7)]
		public int? RouteFeedbackID
		{
			get { return routeFeedbackID; }
			set
			{
				if (routeFeedbackID == value) return;
				routeFeedbackID = value;
				OnPropertyChanged(nameof(RouteFeedbackID));
			}
		}
		/// <summary>
		/// Both operators copy this value to and from the model's SubjectID. No field on the model
		/// is named ChecklistItemID.
		/// </summary>
		[DataMember(Order = 8)]
		public int? ChecklistItemID
		{
			get { return checklistItemID; }
			set
			{
				if (checklistItemID == value) return;
				checklistItemID = value;
				OnPropertyChanged(nameof(ChecklistItemID));
			}
		}
		[DataMember(Order = 9)]
		public int? EditedBy
		{
			get { return editedBy; }
			set
			{
				if (editedBy == value) return;
				editedBy = value;
				OnPropertyChanged(nameof(EditedBy));
			}
		}

		/// <summary>
		/// Neither conversion copies RouteEquipmentID. A value built from a RouteFeedbackDetail
		/// therefore leaves it null, and a value set here is not carried into the model.
		/// </summary>
		[DataMember(Order = 10)]
		public int? RouteEquipmentID
		{
			get { return routeEquipmentID; }
			set
			{
				if (routeEquipmentID == value)
					return;

				routeEquipmentID = value;
				OnPropertyChanged(nameof(RouteEquipmentID));
			}
		}

		/// <summary>
		/// WorkCenterID, ConsequenceID and SymptomID are copied directly in both directions without
		/// a cast, so null passes through either way.
		/// </summary>
		[DataMember(Order = 11)]
		public int? WorkCenterID
		{
			get { return workCenterID; }
			set
			{
				if (workCenterID == value) return;
				workCenterID = value;
				OnPropertyChanged(nameof(WorkCenterID));
			}
		}

		[DataMember(Order = 12)]
		public int? ConsequenceID
		{
			get { return consequenceID; }
			set
			{
				if (consequenceID == value) return;
				consequenceID = value;
				OnPropertyChanged(nameof(ConsequenceID));
			}
		}

		[DataMember(Order = 13)]
		public int? SymptomID
		{
			get { return symptomID; }
			set
			{
				if (symptomID == value) return;
				symptomID = value;
				OnPropertyChanged(nameof(SymptomID));
			}
		}

		#endregion

		#region Implicit Operators
		/// <summary>
		/// RouteFeedbackID, InstallationLocalID, EditedBy and InterfaceStatus are cast from
		/// nullable, so each must be set before converting or the cast throws
		/// InvalidOperationException.
		/// </summary>
		public static implicit operator RouteFeedbackDetail(RouteFeedbackDetailEditDTO dto) => new RouteFeedbackDetail
		{
            UniqueIdentifier = dto.UniqueIdentifier,
            ID = dto.ID,
			Comments = (dto.Comments ?? new List<CommentDTO>()).Select(c => new Comment
			{
                UniqueIdentifier = c.UniqueIdentifier,
                ID = c.ID,
				Content = c.Content,
                SubjectID = c.SubjectID ?? dto.ID,
				EditedBy = c.EditedBy,
				EditedTimestamp = c.Timestamp
			}).ToList(),
			SubjectID = dto.ChecklistItemID,
			RouteFeedbackID = (int)dto.RouteFeedbackID,
			InstallationLocalID = (int)dto.InstallationLocalID,
			SelectedOptionID = dto.SelectedOptionID,
			Timestamp = (UniversalDateTime)(dto.Timestamp ?? default(DateTime)),
			EditedBy = (int)dto.EditedBy,
			InterfaceStatus = (InterfaceStatus)dto.InterfaceStatus,
			WorkCenterID = dto.WorkCenterID,
			ConsequenceID = dto.ConsequenceID,
			SymptomID = dto.SymptomID
		};

		/// <summary>
		/// This maps the other way and uses the same comment rules, so a model with null Comments
		/// yields an empty list, not null.
		/// </summary>
		public static implicit operator RouteFeedbackDetailEditDTO(RouteFeedbackDetail model) => new RouteFeedbackDetailEditDTO
		{
            UniqueIdentifier = model.UniqueIdentifier,
			ID = model.ID,
			Comments = (model.Comments ?? new List<Comment>()).Select(c => new CommentDTO
			{
                UniqueIdentifier = c.UniqueIdentifier,
				ID = c.ID,
				Content = c.Content,
				SubjectID = c.SubjectID ?? model.ID,
				EditedBy = c.EditedBy,
				Timestamp = c.EditedTimestamp
			}).ToList(),
			ChecklistItemID = model.SubjectID,
			RouteFeedbackID = model.RouteFeedbackID,
			InstallationLocalID = model.InstallationLocalID,
			SelectedOptionID = model.SelectedOptionID,
			Timestamp = (UniversalDateTime)model.Timestamp,
			EditedBy = model.EditedBy,
			InterfaceStatus = model.InterfaceStatus,
			WorkCenterID = model.WorkCenterID,
			ConsequenceID = model.ConsequenceID,
			SymptomID = model.SymptomID
		};
		#endregion
		#region Overloads
		/// <summary>
		/// The $@ string doubles the outer braces to print them as literal text. Null nullable
		/// values interpolate as nothing, so a missing SelectedOptionID prints as
		/// "SelectedOptionID: ,". Comments, InterfaceStatus, EditedBy and the remaining IDs are
		/// left out of this text.
		/// </summary>
		public override string ToString() => $@"{{ID: {ID}, Timestamp: '{Timestamp}', SelectedOptionID: {SelectedOptionID}, RouteFeedbackID: {RouteFeedbackID
			}, InstallationLocalID: {InstallationLocalID}, ChecklistItemID: {ChecklistItemID}, Timestamp: '{Timestamp}'}}";
		#endregion
	}
}
