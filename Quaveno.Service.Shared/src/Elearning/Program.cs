/*
 * Holds an editable program record: ID, name, description, cover image bytes, who last edited it
 * and when, and the ProgramCourse entries that link it to courses. Every property uses a bare
 * DataMember, so the data-contract serializer orders them alphabetically rather than by
 * declaration. Setters store a value only when it differs from the current one, then call
 * OnPropertyChanged with the property's name. Name and Description carry Required and MaxLength
 * rules for data-annotation validation.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Elearning
{
    [DataContract]
    public class Program : DataValidatingModel
    {
        private int iD;
        private string name;
        private string description;
        private byte[] cover;
        private int editedBy;
        private string editedByName;
        private System.DateTime editedTimestamp;
        private IEnumerable<ProgramCourse> programCourses;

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

        /// <summary>
        /// By default, Required rejects null, empty and whitespace-only text, and MaxLength caps
        /// the name at 250 characters.
        /// </summary>
        [DataMember()]
        [Required()]
        [MaxLength(250)]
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

        /// <summary>
        /// Same rules as Name, but with a 4000-character cap.
        /// </summary>
        [Required()]
        [MaxLength(4000)]
        [DataMember()]
        public string Description
        {
            get => description;

            set
            {
                if (string.Equals(description, value))
                {
                    return;
                }

                description = value;
                OnPropertyChanged("Description");
            }
        }

        [DataMember()]
        public byte[] Cover
        {
            get => cover;

            set
            {
                // Byte arrays compare by reference. A new array with identical bytes is still
                // stored and notified, while changing bytes inside the current array raises
                // nothing.
                if (Equals(Cover, value))
                {
                    return;
                }

                cover = value;
                OnPropertyChanged("Cover");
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
        public System.DateTime EditedTimestamp
        {
            get => editedTimestamp;

            set
            {
                // DateTime equality compares ticks only, so the same ticks with a different Kind
                // count as unchanged and are not stored.
                if (System.DateTime.Equals(editedTimestamp, value))
                {
                    return;
                }

                editedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }

        [DataMember()]
        public System.Collections.Generic.IEnumerable<ProgramCourse> ProgramCourses
        {
            get => programCourses;

            set
            {
                // Compared by reference, as with Cover, so adding items to or removing them from
                // the same collection is not signalled.
                if (Equals(ProgramCourses, value))
                {
                    return;
                }

                programCourses = value;
                OnPropertyChanged("ProgramCourses");
            }
        }
    }
}
