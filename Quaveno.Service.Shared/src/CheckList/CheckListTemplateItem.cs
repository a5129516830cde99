/*
 * Carries one checklist template item as a serializable data contract: its position, option
 * reference, detailed description, work center, factor, impact, resource estimate, editor and
 * attachments. Every setter compares against the stored value, and only on a change does it store
 * the value and raise a notification via the inherited OnPropertyChanged, so repeated assignments
 * stay silent. Validation attributes mark the option, impact and resource fields as required and
 * cap the detailed description at 2000 characters.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.CheckList
{
	[DataContract]
	public class CheckListTemplateItem : ItemInfo
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private byte order;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int checkListOptionID;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string detailedDescription;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int? workCenterId;
		/// <summary>
		/// Starts at 1 for instances built with new. DataContractSerializer does not run field
		/// initializers, so a deserialized item takes Factor from the payload, or 0 when the member
		/// is absent.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private double factor = 1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int impact;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int numberOfResources;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private double workHourPerResource;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int editedBy;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private IList<AttachmentDTO> attachments;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool hasFeedback;

		[DataMember(Order = 8)]
		public byte Order
		{
			get => order;
			set
			{
				if (order == value) return;
				order = value;
				OnPropertyChanged("Order");
			}
		}

		[Required]
		[DataMember(Order = 9)]
		public int CheckListOptionID
		{
			get { return checkListOptionID; }
			set
			{
				if (checkListOptionID == value) return;
				checkListOptionID = value;
				OnPropertyChanged("CheckListOptionID");
			}
		}

		[MaxLength(2000)]
		[DataMember(Order = 10)]
		public string DetailedDescription
		{
			get => detailedDescription;
			set
			{
				// The == operator on strings compares by value, the same as the Equals calls used
				// elsewhere.
				if (detailedDescription == value) return;
				detailedDescription = value;
				OnPropertyChanged("DetailedDescription");
			}
		}

		[DataMember(Order = 11)]
		public int? WorkCenterId
		{
			get => workCenterId;
			set
			{
				// Lifted comparison treats null and null as equal, so clearing an already empty
				// work center raises nothing, while going from 5 to null does.
				if (workCenterId == value) return;
				workCenterId = value;
				OnPropertyChanged("WorkCenterId");
			}
		}

		[DataMember(Order = 12)]
		public double Factor
		{
			get => factor;
			set
			{
				// This is an exact double comparison. NaN never equals itself, so assigning NaN
				// again raises Factor each time, while assigning 1.0 over 1 raises nothing.
				if (factor == value) return;
				factor = value;
				OnPropertyChanged("Factor");
			}
		}

		[Required]
		[DataMember(Order = 13)]
		public int Impact
		{
			get => impact;
			set
			{
				if (impact == value) return;
				impact = value;
				OnPropertyChanged("Impact");
			}
		}

		[Required]
		[DataMember(Order = 14)]
		public int NumberOfResources
		{
			get => numberOfResources;
			set
			{
				if (numberOfResources == value) return;
				numberOfResources = value;
				OnPropertyChanged("NumberOfResources");
			}
		}

		[Required]
		[DataMember(Order = 15)]
		public double WorkHourPerResource
		{
			get => workHourPerResource;
			set
			{
				if (workHourPerResource == value) return;
				workHourPerResource = value;
				OnPropertyChanged("WorkHourPerResource");
			}
		}

		[DataMember(Order = 16)]
		public int EditedBy
		{
			get => editedBy;
			set
			{
				if (editedBy == value) return;
				editedBy = value;
				OnPropertyChanged("EditedBy");
			}
		}

		[DataMember(Order = 17)]
		public IList<AttachmentDTO> Attachments
		{
			get => attachments;
			set
			{
				// This compares with the list's Equals, which is reference identity for List<T>,
				// so replacing it with a new list of the same attachments still raises
				// Attachments.
				if (Equals(Attachments, value)) return;
				attachments = value;
				OnPropertyChanged("Attachments");
			}
		}

		[DataMember(Order = 18)]
		public bool HasFeedback
		{
			get => hasFeedback;
			set
			{
				if (hasFeedback == value) return;
				hasFeedback = value;
				OnPropertyChanged("HasFeedback");
			}
		}
	}
}
