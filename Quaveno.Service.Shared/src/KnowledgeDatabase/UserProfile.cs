/*
 * A serializable user profile holding a name, comments and last-edit details, whose setters raise
 * OnPropertyChanged only when the new value differs from the stored one. Its DataMember attributes
 * set no Order, so the data contract serializer writes these members in alphabetical order after
 * any base-class members.
 */
using Ralronix.Domain.Interface;
using Ralronix.Domain.Common;
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.KnowledgeDatabase
{
    using Quaveno.Service.Shared.Common;

    [DataContract]
    public class UserProfile : DataValidatingModel, IItem
    {
       #region IUserProfile Membri di

        [DataMember]
        public int ID
        {
            get
            { return _id; }
            set { if (_id == value)
                    return;
                _id = value;
                OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Required rejects null and also the empty string, since AllowEmptyStrings defaults to
        /// false. MaxLength caps the name at 200 characters, so a 201-character name fails
        /// validation.
        /// </summary>
        [DataMember]
        [MaxLength(200)]
        [Required]
        public string Name
        {
            get
            { return _name; }
            set { if (string.Equals(_name, value, StringComparison.Ordinal))
                    return;
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Comments is mandatory here, unlike the optional comments on UserHierarchy, and may run
        /// to 2000 characters.
        /// </summary>
        [DataMember]
        [MaxLength(2000)]
        [Required]
        public string Comments
        {
            get
            { return _comments; }
            set { if (string.Equals(_comments, value, StringComparison.Ordinal))
                    return;
                _comments = value;
                OnPropertyChanged("Comments");
            }
        }

        [DataMember]
        public int EditedBy
        {
            get
            { return _editedBy; }
            set { if (_editedBy == value)
                    return;
                _editedBy = value;
                OnPropertyChanged("EditedBy");
            }
        }

        [DataMember]
        public string EditedByName
        {
            get
            { return _editedByName; }
            set { if (string.Equals(_editedByName, value, StringComparison.Ordinal))
                    return;
                _editedByName = value;
                OnPropertyChanged("EditedByName");
            }
        }

        [DataMember]
        public DateTime EditedTimestamp
        {
            get
            { return _editedTimestamp; }
            // Equality is by ticks, so a timestamp whose only change is its Kind is ignored by the
            // setter.
            set { if (DateTime.Equals(_editedTimestamp, value))
                    return;
                _editedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }

        #endregion

        #region IUserProfile Membri di

        private int _id;
        private string _name;
        private string _comments;
        private int _editedBy;
        private string _editedByName;
        private DateTime _editedTimestamp;

        #endregion
    }
}
