using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Elearning
{
	/// <summary>
	/// Represents a course.
	/// </summary>
	[DataContract]
	public class Course : DataValidatingModel
	{
		private int id;
		private string name;
		private string description;
		private CoursePrivacyType privacy;
		private byte[] cover;
		private string targetAudience;
		private RatingDTO rating;
		private int ratingsCount;
		private CourseAvailability courseAvailability;
		private int editedBy;
		private string editedByName;
		private DateTime editedTimestamp;
		private float? lecturesTotalDuration;
		private float? extraLecturesTotalDuration;
		private bool enabled;

		/// <summary>
		/// Gets or sets the id.
		/// </summary>
		/// <value>
		/// The id.
		/// </value>
		[DataMember(Order = 1)]
		public int ID
		{
			// DataMember Order values fix the element order on the wire; renumbering them changes
			// the contract that service callers expect.
			get => id;
			set
			{
				if (id == value)
				{
					return;
				}

				id = value;
				OnPropertyChanged("ID");
			}
		}

		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>
		/// The name.
		/// </value>
		[DataMember(IsRequired = true, Order = 2)]
		[Display(Name = "Course", ResourceType = typeof(Strings))]
		[MaxLength(100)]
		public string Name
		{
			// IsRequired on the DataMember makes deserialization fail when Name is absent.
			// MaxLength(100) is checked only when validation runs, not in this setter.
			get => name;
			set
			{
				if (string.Equals(name, value, StringComparison.Ordinal))
				{
					return;
				}

				name = value;
				OnPropertyChanged("Name");
			}
		}

		/// <summary>
		/// Gets or sets the description.
		/// </summary>
		/// <value>
		/// The description.
		/// </value>
		[DataMember(IsRequired = true, Order = 3)]
		[Display(Name = "Description", ResourceType = typeof(Strings))]
		[MaxLength(4000)]
		public string Description
		{
			// Description is also IsRequired, and MaxLength(4000) is likewise enforced only by
			// validation.
			get => description;
			set
			{
				if (string.Equals(description, value, StringComparison.Ordinal))
				{
					return;
				}

				description = value;
				OnPropertyChanged("Description");
			}
		}

		/// <summary>
		/// Gets or sets the privacy.
		/// </summary>
		/// <value>
		/// The privacy.
		/// </value>
		[DataMember(IsRequired = true, Order = 4)]
		[Display(Name = "Privacy", ResourceType = typeof(Strings))]
		public CoursePrivacyType Privacy
		{
			get => privacy;
			set
			{
				if (privacy == value)
				{
					return;
				}

				// The field is set before both notifications, so handlers of ShouldDefinePrivacy
				// already read the new Privacy.
				privacy = value;
				OnPropertyChanged("ShouldDefinePrivacy");
				OnPropertyChanged("Privacy");
			}
		}

		/// <summary>
		/// Derived from Privacy and excluded from the contract; its change notice comes from the
		/// Privacy setter, so it needs no field of its own.
		/// </summary>
		[IgnoreDataMember]
		public bool ShouldDefinePrivacy => Privacy != CoursePrivacyType.Draft;

		/// <summary>
		/// Gets or sets the cover.
		/// </summary>
		/// <value>
		/// The cover.
		/// </value>
		[DataMember(Order = 5)]
		[Display(Name = "Cover", ResourceType = typeof(Strings))]
		public byte[] Cover
		{
			get => cover;
			set
			{
				// Arrays compare by reference here, so a new array holding the same bytes still
				// raises a notification, and changing bytes inside the current array raises none.
				if (Cover == value)
				{
					return;
				}

				cover = value;
				OnPropertyChanged("Cover");
			}
		}

		/// <summary>
		/// Gets or sets the target audience.
		/// </summary>
		/// <value>
		/// The target audience.
		/// </value>
		[DataMember(Order = 6)]
		[Display(Name = "TargetAudience", ResourceType = typeof(Strings))]
		[MaxLength(2000)]
		public string TargetAudience
		{
			get => targetAudience;
			set
			{
				if (string.Equals(targetAudience, value, StringComparison.Ordinal))
				{
					return;
				}

				targetAudience = value;
				OnPropertyChanged("TargetAudience");
			}
		}

		/// <summary>
		/// Gets or sets the rating.
		/// </summary>
		/// <value>
		/// The rating.
		/// </value>
		[DataMember(Order = 7)]
		public RatingDTO Rating
		{
			get => rating;
			set
			{
				// Object.Equals uses RatingDTO's own equality if it overrides Equals, otherwise
				// reference equality.
				if (Equals(rating, value))
				{
					return;
				}

				rating = value;
				OnPropertyChanged("Rating");
			}
		}

		/// <summary>
		/// Gets or sets the ratings count.
		/// </summary>
		/// <value>
		/// The ratings count.
		/// </value>
		[DataMember(Order = 8)]
		public int RatingsCount
		{
			get => ratingsCount;
			set
			{
				if (ratingsCount == value)
				{
					return;
				}

				ratingsCount = value;
				OnPropertyChanged("RatingsCount");
			}
		}

		/// <summary>
		/// Gets or sets the current availability.
		/// </summary>
		/// <value>
		/// The current availability.
		/// </value>
		[IgnoreDataMember]
		public CourseAvailability CurrentAvailability
		{
			// Ignored by serialization, so availability must be set again after a service round
			// trip.
			get => courseAvailability;
			set
			{
				if (Equals(courseAvailability, value))
				{
					return;
				}

				courseAvailability = value;
				OnPropertyChanged(nameof(CurrentAvailability));
			}
		}

		/// <summary>
		/// Gets or sets the editedBy.
		/// </summary>
		/// <value>
		/// The editedBy.
		/// </value>
		[DataMember(Order = 9)]
		public int EditedBy
		{
			// Unlike the EMS models, EditedBy here is a non-nullable int, so an unset editor reads
			// as 0.
			get => editedBy;
			set
			{
				if (editedBy == value)
				{
					return;
				}

				editedBy = value;
				OnPropertyChanged("EditedBy");
			}
		}

		/// <summary>
		/// Gets/sets the EditedByName.
		/// </summary>
		[DataMember(Order = 10)]
		[Display(Name = "EditedBy", ResourceType = typeof(Strings))]
		public string EditedByName
		{
			get => editedByName;
			set
			{
				if (string.Equals(editedByName, value, StringComparison.Ordinal))
				{
					return;
				}

				editedByName = value;
				OnPropertyChanged("EditedByName");
			}
		}

		/// <summary>
		/// Gets or sets the EditedTimestamp.
		/// </summary>
		[DataMember(Order = 11)]
		[Display(Name = "EditedTimestamp", ResourceType = typeof(Strings))]
		public DateTime EditedTimestamp
		{
			get => editedTimestamp;
			set
			{
				if (editedTimestamp == value)
				{
					return;
				}

				editedTimestamp = value;
				OnPropertyChanged("EditedTimestamp");
			}
		}

		[DataMember(Order = 12)]
		public float? LecturesTotalDuration
		{
			get => lecturesTotalDuration;
			set
			{
				// Null and 0 are different values, so moving from an unknown duration to zero
				// raises a notification.
				if (LecturesTotalDuration == value)
				{
					return;
				}

				lecturesTotalDuration = value;
				OnPropertyChanged("LecturesTotalDuration");
			}
		}

		[DataMember(Order = 13)]
		public float? ExtraLecturesTotalDuration
		{
			get => extraLecturesTotalDuration;
			set
			{
				if (ExtraLecturesTotalDuration == value)
				{
					return;
				}
				extraLecturesTotalDuration = value;
				OnPropertyChanged("ExtraLecturesTotalDuration");
			}
		}


		[DataMember(Order = 14)]
		public bool Enabled
		{
			get => enabled;
			set
			{
				if (enabled == value)
				{
					return;
				}

				enabled = value;
				OnPropertyChanged("Enabled");
			}
		}
	}
}
