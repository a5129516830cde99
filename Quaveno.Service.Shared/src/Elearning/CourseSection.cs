/*
 * Holds one course section as a serializable model that calls OnPropertyChanged on changes: its
 * ids, position, name, edit fields and the brief records of the lectures it contains. Lectures
 * with Optional false count as required and those with Optional true as extra. The count, duration
 * and completion getters recompute from the list on every read and are never serialized. The four
 * progress strings are not derived this way. They keep their last value until
 * CheckLecturesCompletedAndLecturesTime runs, so callers run it after loading or changing the
 * lectures.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Elearning
{
	[DataContract]
	public class CourseSection : DataValidatingModel
	{
		private int id;
		private int courseId;
		private ICollection<CourseLectureBriefDTO> sectionLectures;
		private int order;
		private string name;
		private int editedBy;
		private string editedByName;
		private DateTime editedTimestamp;
		private string lecturesCompletedVSTotal;
		private string extraLecturesCompletedVSTotal;
		private string lecturesRemainingTime;
		private string extraLecturesRemainingTime;

		public CourseSection()
		{
			// Starting with an empty collection lets the derived getters return 0, not fail on a
			// null list, for instances created with new.
			SectionLectures = new ObservableCollection<CourseLectureBriefDTO>();
		}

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
		public int CourseID
		{
			get => courseId;
			set
			{
				if (courseId == value) return;
				courseId = value;
				OnPropertyChanged("CourseID");
			}
		}

		[DataMember(Order = 3)]
		public ICollection<CourseLectureBriefDTO> SectionLectures
		{
			get => sectionLectures;
			set
			{
				// Only reassigning the collection raises these notifications. Adding or removing
				// items in the existing collection does not, so views bound to the derived values
				// refresh only when the list is replaced. The derived names are raised because
				// their getters read this list.
				if (Equals(SectionLectures, value)) return;
				sectionLectures = value;
				OnPropertyChanged("LecturesCount");
				OnPropertyChanged("ExtraLecturesCount");
				OnPropertyChanged("LecturesTotalDuration");
				OnPropertyChanged("ExtraLecturesTotalDuration");
				OnPropertyChanged("LecturesCompleted");
				OnPropertyChanged("ExtraLecturesCompleted");
				OnPropertyChanged("SectionLectures");
			}
		}

		[IgnoreDataMember]
		public int LecturesCount
		{
			get
			{
				// An empty list gives 0; otherwise only lectures with Optional false are counted.
				return SectionLectures.Any() ? SectionLectures.Where(l => l.Optional == false).Count() : 0;
			}
		}

		[IgnoreDataMember]
		public int ExtraLecturesCount
		{
			get
			{
				return SectionLectures.Any() ? SectionLectures.Where(l => l.Optional).Count() : 0;
			}
		}


		[IgnoreDataMember]
		public float LecturesTotalDuration
		{
			get
			{
				// Sums Duration over required lectures only; durations 10, 20 and 15 give 45.
				return SectionLectures.Any() ? SectionLectures.Where(l => l.Optional == false).Sum(o => o.Duration) : 0;
			}
		}

		[IgnoreDataMember]
		public float ExtraLecturesTotalDuration
		{
			get
			{
				return SectionLectures.Any() ? SectionLectures.Where(l => l.Optional).Sum(o => o.Duration) : 0;
			}
		}

		[IgnoreDataMember]
		public int LecturesCompleted
		{
			get
			{
				return SectionLectures.Any() ? SectionLectures.Where(l => l.Optional == false).Where(o => o.IsLectureCompleted).Count() : 0;
			}
		}
		[IgnoreDataMember]
		public int ExtraLecturesCompleted
		{
			get
			{
				return SectionLectures.Any() ? SectionLectures.Where(l => l.Optional == true).Where(o => o.IsLectureCompleted).Count() : 0;
			}
		}

		/// <summary>
		/// IsRequired makes the data contract serializer reject a payload that lacks this element.
		/// </summary>
		[DataMember(Order = 4, IsRequired = true)]
		public int Order
		{
			get => order;
			set
			{
				if (order == value) return;
				order = value;
				OnPropertyChanged("Order");
			}
		}

		[DataMember(Order = 5, IsRequired = true)]
		[MaxLength(100)]
		public string Name
		{
			get => name;
			set
			{
				// Ordinal comparison, so a change in letter case alone still counts as a change
				// and notifies.
				if (string.Equals(name, value, StringComparison.Ordinal)) return;
				name = value;
				OnPropertyChanged("Name");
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
		public DateTime EditedTimestamp
		{
			get => editedTimestamp;
			set
			{
				if (DateTime.Equals(editedTimestamp, value)) return;
				editedTimestamp = value;
				OnPropertyChanged("EditedTimestamp");
			}
		}

		/// <summary>
		/// Excluded from serialization, so after deserializing it stays null until
		/// CheckLecturesCompletedAndLecturesTime rebuilds it.
		/// </summary>
		[IgnoreDataMember]
		public string LecturesCompletedVSTotal
		{
			get => lecturesCompletedVSTotal;
			set
			{
				if (string.Equals(lecturesCompletedVSTotal, value, StringComparison.Ordinal)) return;
				lecturesCompletedVSTotal = value;
				OnPropertyChanged("LecturesCompletedVSTotal");
			}
		}

		[IgnoreDataMember]
		public string ExtraLecturesCompletedVSTotal
		{
			get => extraLecturesCompletedVSTotal;
			set
			{
				if (string.Equals(extraLecturesCompletedVSTotal, value, StringComparison.Ordinal)) return;
				extraLecturesCompletedVSTotal = value;
				OnPropertyChanged("ExtraLecturesCompletedVSTotal");
			}
		}

		[IgnoreDataMember]
		public string LecturesRemainingTime
		{
			get => lecturesRemainingTime;
			set
			{
				if (string.Equals(lecturesRemainingTime, value, StringComparison.Ordinal)) return;
				lecturesRemainingTime = value;
				OnPropertyChanged("LecturesRemainingTime");
			}
		}

		[IgnoreDataMember]
		public string ExtraLecturesRemainingTime
		{
			get => extraLecturesRemainingTime;
			set
			{
				if (string.Equals(extraLecturesRemainingTime, value, StringComparison.Ordinal)) return;
				extraLecturesRemainingTime = value;
				OnPropertyChanged("ExtraLecturesRemainingTime");
			}
		}
		/// <summary>
		/// Rebuilds the four progress strings from the current list. Example: required lectures of
		/// 10, 20 and 15 with the first two completed give "2/3" and a remaining time of 45 - 30 =
		/// 15, written in parentheses before the Min text. The float is formatted with the current
		/// culture, so 7.5 may appear as 7,5.
		/// </summary>
		public void CheckLecturesCompletedAndLecturesTime()
		{
			LecturesCompletedVSTotal = string.Format("{0}/{1}", LecturesCompleted, LecturesCount);
			LecturesRemainingTime = $"({LecturesTotalDuration - (SectionLectures.Any() ? SectionLectures.Where(o => o.IsLectureCompleted && o.Optional == false).Sum(o => o.Duration) : 0)} {GalraTec.Strings.Min})";
			// With no extra lectures both extra strings are cleared to null rather than showing
			// 0/0.
			if (ExtraLecturesCount == 0)
			{
				ExtraLecturesCompletedVSTotal = null;
				ExtraLecturesRemainingTime = null;

			}
			else
			{
				ExtraLecturesCompletedVSTotal = string.Format("{0}/{1}", ExtraLecturesCompleted, ExtraLecturesCount);
				ExtraLecturesRemainingTime =
					$"({ExtraLecturesTotalDuration - (SectionLectures.Any() ? SectionLectures.Where(o => o.IsLectureCompleted && o.Optional).Sum(o => o.Duration) : 0)} {GalraTec.Strings.Min})";
			}
		}
	}
}
