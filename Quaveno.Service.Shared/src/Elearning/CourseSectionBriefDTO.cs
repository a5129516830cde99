/*
 * Summarises one course section from its lecture list. ID, Name and Lectures are serialized. Every
 * other member is computed from Lectures on each read and marked IgnoreDataMember, so it is never
 * sent. Because Lectures is the sole source of those values, its setter raises a notification for
 * each computed name before Lectures itself. CourseSubscriptionDetailDTO sums these section
 * figures into course-wide ones. The computed members assume Lectures has been set, because LINQ
 * over a null sequence throws.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using GalraTec;
using static System.Math;

namespace Quaveno.Service.Shared.Elearning
{
    [DataContract]
    public class CourseSectionBriefDTO:DataValidatingModel  
    {
        private int id;
        private string name;
        private IEnumerable<CourseLectureBriefDTO> lectures;

        [DataMember(Order = 1)]
        public int ID
        {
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

        [DataMember(Order = 2)]
        public string Name
        {
            get => name;

            set
            {
                if (string.Equals(name, value))
                {
                    return;
                }

                name = value;
                OnPropertyChanged("Name");
            }
        }

        [DataMember(Order = 3)]
        public IEnumerable<CourseLectureBriefDTO> Lectures
        {
            get => lectures;

            set
            {
                // Equals compares with the stored collection, by reference for ordinary lists.
                // Reassigning the same instance raises none of the notifications below, and
                // neither does changing items inside it.
                if (Equals(Lectures, value))
                {
                    return;
                }

                lectures = value;
                OnPropertyChanged("TotalNumberOfLectures");
                OnPropertyChanged("IsSectionCompleted");
                OnPropertyChanged("CompletedLecturesString");
                OnPropertyChanged("TotalNumberOfOptionalLectures");
                OnPropertyChanged("CompletedOptionalLecturesString");
                OnPropertyChanged("NumberOfCompletedLectures");
                OnPropertyChanged("NumberOfCompletedOptionalLectures");
                OnPropertyChanged("TotalDuration");
                OnPropertyChanged("TotalOptionalDuration");
                OnPropertyChanged("CompletedDuration");
                OnPropertyChanged("CompletedOptionalDuration");
                OnPropertyChanged("Views");
                OnPropertyChanged("EstimatedWatchTime");
                OnPropertyChanged("Lectures");
            }
        }


        [IgnoreDataMember]
        public int TotalNumberOfLectures => Lectures.Count();

        [IgnoreDataMember]
        public int TotalNumberOfOptionalLectures => Lectures.Where(o => o.Optional).Count();

        [IgnoreDataMember]
        public int NumberOfCompletedLectures => Lectures.Where(o => o.IsLectureCompleted).Count();

        [IgnoreDataMember]
        public int NumberOfCompletedOptionalLectures => Lectures.Where(o => o.IsLectureCompleted && o.Optional).Count();

        /// <summary>
        /// A section is complete when every non-optional lecture is done. For example, 5 lectures
        /// with 2 optional and 4 completed, 1 of them optional, gives 3 == 3, which is true. A
        /// section with no lectures, or only optional ones, counts as complete because 0 == 0.
        /// </summary>
        [IgnoreDataMember]
        public bool IsSectionCompleted => (TotalNumberOfLectures - TotalNumberOfOptionalLectures) == (NumberOfCompletedLectures - NumberOfCompletedOptionalLectures);
        
        [IgnoreDataMember]
        public double TotalDuration => Lectures.Select(o => o.Duration).Sum();

        [IgnoreDataMember]
        public double TotalOptionalDuration => Lectures.Where(o => o.Optional).Select(o => o.Duration).Sum();

        /// <summary>
        /// Rounded to two decimals with Math.Round's default to-even midpoint rule, while
        /// TotalDuration is left unrounded.
        /// </summary>
        [IgnoreDataMember]
        public double CompletedDuration => Round(Lectures.Where(o => o.IsLectureCompleted).Select(o => o.Duration).Sum(),2);

        [IgnoreDataMember]
        public double CompletedOptionalDuration => Round(Lectures.Where(o => o.Optional && o.IsLectureCompleted).Select(o => o.Duration).Sum(), 2);

        [IgnoreDataMember]
        public double Views => Lectures.Select(o => o.Views).Sum();

        /// <summary>
        /// Sums duration times views per lecture. For example, 10.5 with 3 views plus 4 with 2
        /// views gives 39.5, shown as that number, a space and Strings.Min.
        /// </summary>
        [IgnoreDataMember]
        public string EstimatedWatchTime => $"{Round(Lectures.Select(o => o.Duration * o.Views).Sum(),2)} {Strings.Min}";

        /// <summary>
        /// Counts non-optional lectures only, taking optional ones off both sides. For example, 4
        /// completed with 1 optional, out of 5 with 2 optional, reads 3/3.
        /// </summary>
        [IgnoreDataMember]
        public string CompletedLecturesString => $"{NumberOfCompletedLectures- NumberOfCompletedOptionalLectures}/{TotalNumberOfLectures - TotalNumberOfOptionalLectures}";
        
        [IgnoreDataMember]
        public string CompletedOptionalLecturesString => $"{NumberOfCompletedOptionalLectures}/{ TotalNumberOfOptionalLectures}";
    }
}
