/*
 * Describes one link between a program and a course. It holds the two IDs, a Factor, an Order
 * position, the course's name and description alongside its ID, and who edited the link and when.
 * Program exposes a collection of these as ProgramCourses. ProgramID, CourseID, Factor and Order
 * are marked IsRequired, so deserializing data that lacks any of them fails, while absent other
 * members keep their defaults. Each setter ignores an equal value and otherwise stores it and
 * calls OnPropertyChanged with the property name.
 */
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Elearning
{
    [DataContract]
    public class ProgramCourse : DataValidatingModel
    {
        private int iD;
        private int programID;
        private int courseID;
        private float factor;
        private int order;
        private int editedBy;
        private string editedByName;
        private string courseName;
        private string courseDescription;
        private System.DateTime editedTimestamp;

        [DataMember()]
        public int ID
        {
            get => iD;

            set
            {
                if (iD == value)
                {
                    return;
                }

                iD = value;
                OnPropertyChanged("ID");
            }
        }

        [DataMember(IsRequired = true)]
        public int ProgramID
        {
            get => programID;

            set
            {
                if (programID == value)
                {
                    return;
                }

                programID = value;
                OnPropertyChanged("ProgramID");
            }
        }

        /// <summary>
        /// IsRequired checks only presence during deserialization, so a CourseID of 0 that is
        /// present still passes.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int CourseID
        {
            get => courseID;

            set
            {
                if (courseID == value)
                {
                    return;
                }

                courseID = value;
                OnPropertyChanged("CourseID");
            }
        }

        /// <summary>
        /// Compared with ==, so NaN never equals the stored value, and assigning NaN always stores
        /// and notifies. Any other exact repeat is skipped.
        /// </summary>
        [DataMember(IsRequired = true)]
        public float Factor
        {
            get => factor;

            set
            {
                if (factor == value)
                {
                    return;
                }

                factor = value;
                OnPropertyChanged("Factor");
            }
        }

        /// <summary>
        /// A plain int with no range check here, so negative or repeated positions are stored as
        /// given.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int Order
        {
            get => order;

            set
            {
                if (order == value)
                {
                    return;
                }

                order = value;
                OnPropertyChanged("Order");
            }
        }

        [DataMember()]
        public int EditedBy
        {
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

        [DataMember()]
        public string EditedByName
        {
            get => editedByName;

            set
            {
                if (string.Equals(editedByName, value))
                {
                    return;
                }

                editedByName = value;
                OnPropertyChanged("EditedByName");
            }
        }

        [DataMember()]
        public string CourseName
        {
            get => courseName;

            set
            {
                // Two null names count as equal, and comparison is ordinal, so a change in letter
                // case alone is stored and notified.
                if (string.Equals(courseName, value))
                {
                    return;
                }

                courseName = value;
                OnPropertyChanged("CourseName");
            }
        }

        [DataMember()]
        public string CourseDescription
        {
            get => courseDescription;

            set
            {
                if (string.Equals(courseDescription, value))
                {
                    return;
                }

                courseDescription = value;
                OnPropertyChanged("CourseDescription");
            }
        }

        [DataMember()]
        public System.DateTime EditedTimestamp
        {
            get => editedTimestamp;

            set
            {
                // DateTime comparison uses ticks only, so a value differing only in Kind leaves
                // the stored timestamp, and its Kind, unchanged.
                if (System.DateTime.Equals(editedTimestamp,value))
                {
                    return;
                }

                editedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }
    }
}
