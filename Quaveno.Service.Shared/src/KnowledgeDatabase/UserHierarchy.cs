/*
 * A serializable data-contract record linking a superior user to a subordinate user, with display
 * names, a relationship type, comments and last-edit details. Each setter stores the new value and
 * raises OnPropertyChanged with the property's name. It returns early when the value equals the
 * stored one, so assigning the same value again notifies nobody. Validation rules come from
 * DataAnnotations attributes on the properties, and the DataMember Order values fix the element
 * order on the wire.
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
    public class UserHierarchy : DataValidatingModel, IItem
    {
        /// <summary>
        /// A value that identifies the relationship between  Users 
        /// </summary>
        [DataMember(Order = 1, IsRequired = true)]
        public int ID
        {
            get => _id;
            // The early return means setting ID to 5 twice raises only one notification.
            // IsRequired on the DataMember makes the serializer reject incoming data that lacks
            // the ID element, rather than leaving ID at 0.
            set
            {
                if (_id == value)
                    return;
                
                _id = value;
                OnPropertyChanged("ID");
            }
        }
        /// <summary>
        /// IDUserUp has no Range rule, unlike IDUserDown, so a value of 0 passes validation. It
        /// shares the SuperiorUser display label with SuperiorUserName.
        /// </summary>
        [DataMember(Order = 2, IsRequired = true)]
        [Display(Name = "SuperiorUser", ResourceType = typeof(GalraTec.Strings))]
        public int IDUserUp
        {
            get
            { return _idUserUp; }
            set { if (_idUserUp == value)
                    return;
                _idUserUp = value;
                OnPropertyChanged("IDUserUp");
            }
        }

        [DataMember(Order = 3)]
        [Display(Name = "SuperiorUser", ResourceType = typeof(GalraTec.Strings))]
        public string SuperiorUserName
        {
            get
            { return _superiorUserName; }
            // The comparison is ordinal, so changing only letter case, as from "abc" to "ABC",
            // counts as a change and notifies. string.Equals treats null and null as equal, so
            // clearing a name that is already null is silent.
            set { if (string.Equals(_superiorUserName, value, StringComparison.Ordinal))
                    return;
                _superiorUserName = value;
                OnPropertyChanged("SuperiorUserName");
            }
        }

        /// <summary>
        /// Required never fails for a non-nullable int, so the Range rule is what rejects an unset
        /// subordinate. IDUserDown = 0 fails with the XFieldIsRequired message, while any value
        /// from 1 to int.MaxValue passes.
        /// </summary>
        [DataMember(Order = 4, IsRequired = true)]
        [Required]
        [Display(Name = "User", ResourceType = typeof(GalraTec.Strings))]
        [Range(1, int.MaxValue, ErrorMessageResourceName = "XFieldIsRequired", ErrorMessageResourceType = typeof(GalraTec.Strings))]
        public int IDUserDown
        {
            get
            { return _idUserDown; }
            set { if (_idUserDown == value)
                    return;
                _idUserDown = value;
                OnPropertyChanged("IDUserDown");
            }
        }

        [DataMember(Order = 5)]
        [Display(Name = "Name", ResourceType = typeof(GalraTec.Strings))]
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
        [DataMember(Order = 6)]
        [Display(Name = "RelationshipType", ResourceType = typeof(GalraTec.Strings))]
        public UserRelationshipType RelationshipType
        {
            get
            { return _relationshipType; }
            set { if (_relationshipType == value)
                    return;
                _relationshipType = value;
                OnPropertyChanged("RelationshipType");
            }
        }

        /// <summary>
        /// Comments longer than 1000 characters fail validation, while null passes because
        /// MaxLength treats null as valid.
        /// </summary>
        [DataMember(Order = 7)]
        [MaxLength(1000)]
        [Display(Name = "Comments", ResourceType = typeof(GalraTec.Strings))]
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

        [DataMember(Order = 8)]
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

        [DataMember(Order = 9)]
        [Display(Name = "EditedBy", ResourceType = typeof(GalraTec.Strings))]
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

        [DataMember(Order = 10)]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(GalraTec.Strings))]
        public DateTime EditedTimestamp
        {
            get
            { return _editedTimestamp; }
            // DateTime.Equals compares ticks only, so a value that differs from the stored one
            // just in its Kind (local versus UTC, same ticks) counts as unchanged and is not
            // stored.
            set { if (DateTime.Equals(_editedTimestamp, value))
                    return;
                _editedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }

        #region IUserHierarchy Membri di

        private int _id;
        private int _idUserUp;
        private string _superiorUserName;
        private int _idUserDown;
        private string _name;
        private UserRelationshipType _relationshipType;
        private string _comments;
        private int _editedBy;
        private string _editedByName;
        private DateTime _editedTimestamp;

        #endregion
    }
}
