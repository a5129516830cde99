/*
 * A serializable skill rating entry that adds the skill and user names, an earlier value, an owner
 * ID and the editor's name to the members inherited from RatingDTO. Each setter stores the value
 * and calls the inherited OnPropertyChanged only when the incoming value differs from the current
 * one.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.KnowledgeDatabase
{
    using Quaveno.Service.Shared.Common;

    [DataContract]
    public class UserSkill : RatingDTO
    {
        #region IUserSkill Membri di

        [DataMember]
        public string SkillName
        {
            get
            { return _skillName; }
            set { if (string.Equals(_skillName, value, StringComparison.Ordinal))
                    return;
                _skillName = value;
                OnPropertyChanged("SkillName");
            }
        }

        [DataMember]
        public string UserName
        {
            get
            { return _userName; }
            set { if (string.Equals(_userName, value, StringComparison.Ordinal))
                    return;
                _userName = value;
                OnPropertyChanged("UserName");
            }
        }

        [DataMember]
        public double? PreviousValue
        {
            get
            { return _previousValue; }
            // Nullable.Equals treats two nulls as equal and null against any number as different.
            // Setting PreviousValue from null to 0 notifies, while null to null does not, and NaN
            // against NaN also counts as equal here.
            set { if (Nullable.Equals(_previousValue, value))
                    return;
                _previousValue = value;
                OnPropertyChanged("PreviousValue");
            }
        }

        /// <summary>
        /// OwnerID is a plain int with no validation attribute, so 0 is accepted.
        /// </summary>
        [DataMember]
        public int OwnerID
        {
            get
            { return _ownerID; }
            set { if (_ownerID == value)
                    return;
                _ownerID = value;
                OnPropertyChanged("OwnerID");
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

        #endregion

        #region IUserSkill Membri di

        private string _skillName;
        private string _userName;
        private double? _previousValue;
        private int _ownerID;
        private string _editedByName;

        #endregion
    }
}
