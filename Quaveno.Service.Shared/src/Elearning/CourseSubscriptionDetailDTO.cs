/*
 * Describes one student's subscription to a course and rolls up progress from its sections. ID,
 * CourseAvailabilityId, UserId, StudentName, Sections and AvailabilityDescription are serialized.
 * All progress figures are recomputed from Sections on each read and marked IgnoreDataMember. The
 * lecture counts and strings here leave optional lectures out. The duration totals include them,
 * and PercentComplete subtracts them back out. The Sections setter is the only trigger for
 * progress notifications, so edits to a section's lectures after assignment are not signalled at
 * this level.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Elearning
{
    [DataContract]
    public class CourseSubscriptionDetailDTO: DataValidatingModel
    {
        private int id;
        private int courseAvailabilityId;
        private int userId;
        private string studentName;
        private IEnumerable<CourseSectionBriefDTO> sections;
        private string availabilityDescription;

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
        public int CourseAvailabilityId
        {
            get => courseAvailabilityId;

            set
            {
                if (courseAvailabilityId == value)
                {
                    return;
                }

                courseAvailabilityId = value;
                OnPropertyChanged("CourseAvailabilityId");
            }
        }

        /// <summary>
        /// IsRequired makes data-contract deserialization fail when UserId is absent from the
        /// incoming data, even though a default of 0 would otherwise fit.
        /// </summary>
        [DataMember(IsRequired = true, Order = 3)]
        public int UserId
        {
            get => userId;

            set
            {
                if (userId == value)
                {
                    return;
                }

                userId = value;
                OnPropertyChanged("UserId");
            }
        }

        /// <summary>
        /// The display label comes from the Name entry of the GalraTec.Strings resources.
        /// </summary>
        [Display(Name = "Name", ResourceType = typeof(GalraTec.Strings))]
        [DataMember(Order = 4)]
        public string StudentName
        {
            get => studentName;

            set
            {
                if (string.Equals(studentName, value))
                {
                    return;
                }

                studentName = value;
                OnPropertyChanged("StudentName");
            }
        }

        [DataMember(Order = 5)]
        public IEnumerable<CourseSectionBriefDTO> Sections
        {
            get => sections;

            set
            {
                if (Equals(Sections, value))
                {
                    return;
                }

                sections = value;
                // Each computed member below derives from Sections, so each is announced here, and
                // Sections itself is announced last.
                OnPropertyChanged("TotalNumberOfLectures");
                OnPropertyChanged("CompletedLecturesString");
                OnPropertyChanged("TotalNumberOfSections");
                OnPropertyChanged("CompletedSectionsString");
                OnPropertyChanged("NumberOfCompletedLectures");
                OnPropertyChanged("NumberOfCompletedSections");
                OnPropertyChanged("TotalDuration");
                OnPropertyChanged("PercentComplete");
                OnPropertyChanged("TotalOptionalDuration");
                OnPropertyChanged("CompletedDuration");
                OnPropertyChanged("CompletedOptionalDuration");
                OnPropertyChanged("Views");
                OnPropertyChanged("Sections");
            }
        }

        /// <summary>
        /// Sums the non-optional lectures of each section. For example, sections of 5 lectures (2
        /// optional) and 3 lectures (none optional) give 3 + 3 = 6.
        /// </summary>
        [IgnoreDataMember]
        public int TotalNumberOfLectures => Sections.Select(o => o.TotalNumberOfLectures - o.TotalNumberOfOptionalLectures).Sum();

        [IgnoreDataMember]
        public int TotalNumberOfSections => Sections.Count();

        [IgnoreDataMember]
        public int NumberOfCompletedLectures => Sections.Select(o => o.NumberOfCompletedLectures - o.NumberOfCompletedOptionalLectures).Sum();

        /// <summary>
        /// Relies on CourseSectionBriefDTO.IsSectionCompleted, so a section whose lectures are all
        /// optional already counts as completed.
        /// </summary>
        [IgnoreDataMember]
        public int NumberOfCompletedSections => Sections.Where(o => o.IsSectionCompleted).Count();

        [IgnoreDataMember]
        public double TotalDuration => Sections.Select(o => o.TotalDuration).Sum();

        [IgnoreDataMember]
        public double TotalOptionalDuration => Sections.Select(o => o.TotalOptionalDuration).Sum();

        /// <summary>
        /// Sums per-section values that are already rounded to two decimals, so the total can
        /// differ slightly from rounding the raw sum once.
        /// </summary>
        [IgnoreDataMember]
        public double CompletedDuration => Sections.Select(o => o.CompletedDuration).Sum();

        [IgnoreDataMember]
        public double CompletedOptionalDuration => Sections.Select(o => o.CompletedOptionalDuration).Sum();

        /// <summary>
        /// Gives the share of non-optional duration completed. For example, TotalDuration 50,
        /// TotalOptionalDuration 10, CompletedDuration 25 and CompletedOptionalDuration 5 give 100
        /// * 20 / 40 = 50, shown as "50%". The number is formatted with the current culture.
        /// </summary>
        [IgnoreDataMember]
        public string PercentComplete => $"{System.Math.Round(100 * (CompletedDuration - CompletedOptionalDuration) / (TotalDuration-TotalOptionalDuration),2)}%";

        [IgnoreDataMember]
        public double Views => Sections.Select(o => o.Views).Sum();

        [IgnoreDataMember]
        public string CompletedSectionsString => $"{NumberOfCompletedSections}/{TotalNumberOfSections}";

        [IgnoreDataMember]
        public string CompletedLecturesString => $"{NumberOfCompletedLectures}/{TotalNumberOfLectures}";

        [DataMember(Order = 6)]
        public string AvailabilityDescription
        {
            get => availabilityDescription;

            set
            {
                if (string.Equals(availabilityDescription, value))
                {
                    return;
                }

                availabilityDescription = value;
                OnPropertyChanged("AvailabilityDescription");
            }
        }
    }
}
