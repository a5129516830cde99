using Ralronix.Domain.Interface;
using Ralronix.Domain.Common;
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.KnowledgeDatabase
{
    using Quaveno.Service.Shared.Common;

    /// <summary>
    /// Serializable user profile. Its DataMembers have no Order, so the serializer orders them
    /// alphabetically by name.
    /// </summary>
    [DataContract]
    public class UserProfile : DataValidatingModel, IItem
    {
       #region IUserProfile Membri di

        [DataMember]
        public int ID
        {
            get
            { return foh; }
            set { if (foh == value)
                    return;
                foh = value;
                OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Required rejects null and empty or whitespace-only strings by default. MaxLength caps
        /// the value at 200 characters.
        /// </summary>
        [DataMember]
        [MaxLength(200)]
        [Required]
        public string Name
        {
            get
            { return foi; }
            // The ordinal comparison is case-sensitive, so changing only the letter case still
            // raises a notification.
            set { if (string.Equals(foi, value, StringComparison.Ordinal))
                    return;
                foi = value;
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Comments are mandatory here, unlike on UserHierarchy, so an empty value fails
        /// validation. The limit is 2000 characters.
        /// </summary>
        [DataMember]
        [MaxLength(2000)]
        [Required]
        public string Comments
        {
            get
            { return foj; }
            set { if (string.Equals(foj, value, StringComparison.Ordinal))
                    return;
                foj = value;
                OnPropertyChanged("Comments");
            }
        }

        [DataMember]
        public int EditedBy
        {
            get
            { return fok; }
            set { if (fok == value)
                    return;
                fok = value;
                OnPropertyChanged("EditedBy");
            }
        }

        [DataMember]
        public string EditedByName
        {
            get
            { return fol; }
            set { if (string.Equals(fol, value, StringComparison.Ordinal))
                    return;
                fol = value;
                OnPropertyChanged("EditedByName");
            }
        }

        [DataMember]
        public DateTime EditedTimestamp
        {
            get
            { return fom; }
            set { if (DateTime.Equals(fom, value))
                    return;
                fom = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }

        #endregion

        #region IUserProfile Membri di

        private int foh;
        private string foi;
        private string foj;
        private int fok;
        private string fol;
        private DateTime fom;

        #endregion
    }
}
