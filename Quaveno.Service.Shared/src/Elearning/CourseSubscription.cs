/*
 * Records a user's subscription to one course availability, with its status, the student's display
 * name and who last edited it and when. Each setter returns early on an unchanged value and
 * otherwise stores it and calls OnPropertyChanged with the property name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Elearning
{
	[DataContract]
	public class CourseSubscription : DataValidatingModel
	{
		private int id;
		private int courseAvailabilityId;
		private int userId;
		private string studantName;
		private SubscriptionStatus status;
		private int editedBy;
		private string editedByName;
		private DateTime editedTimestamp;

		[DataMember(Order = 1)]
		public int ID
		{
			get => id;
			set
			{
				if (id == value) return;
				id = value;
				OnPropertyChanged("ID");
			}
		}

		[DataMember(Order = 2)]
		public int CourseAvailabilityId
		{
			get => courseAvailabilityId;
			set
			{
				if (courseAvailabilityId == value) return;
				courseAvailabilityId = value;
				OnPropertyChanged("CourseAvailabilityId");
			}
		}

		/// <summary>
		/// UserId and Status are the required data members, so deserializing a payload that lacks
		/// either one fails.
		/// </summary>
		[DataMember(IsRequired = true, Order = 3)]
		public int UserId
		{
			get => userId;
			set
			{
				if (userId == value) return;
				userId = value;
				OnPropertyChanged("UserId");
			}
		}

		[DataMember(Order = 4)]
		[Display(Name = nameof(Strings.Name), ResourceType = typeof(Strings))]
		public string StudantName
		{
			get => studantName;
			set
			{
				if (string.Equals(studantName, value, StringComparison.Ordinal)) return;
				studantName = value;
				OnPropertyChanged("StudantName");
			}
		}

		/// <summary>
		/// nameof(Status) yields "Status", which is used as the label key in Strings.
		/// </summary>
		[DataMember(IsRequired = true, Order = 5)]
		[Display(Name = nameof(Status), ResourceType = typeof(Strings))]
		public SubscriptionStatus Status
		{
			get => status;
			set
			{
				// Enum values compare by their underlying number, so any integer cast to
				// SubscriptionStatus is stored as long as it differs.
				if (status == value) return;
				status = value;
				OnPropertyChanged("Status");
			}
		}

		[DataMember(Order = 6)]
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

		[DataMember(Order = 7)]
		[Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
		public string EditedByName
		{
			get => editedByName;
			set
			{
				if (string.Equals(editedByName, value, StringComparison.Ordinal)) return;
				editedByName = value;
				OnPropertyChanged("EditedByName");
			}
		}

		[DataMember(Order = 8)]
		[Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings))]
		public DateTime EditedTimestamp
		{
			get => editedTimestamp;
			set
			{
				// DateTime.Equals ignores Kind, so a UTC value and a local value with the same
				// ticks are treated as unchanged.
				if (DateTime.Equals(editedTimestamp, value)) return;
				editedTimestamp = value;
				OnPropertyChanged("EditedTimestamp");
			}
		}
	}
}
