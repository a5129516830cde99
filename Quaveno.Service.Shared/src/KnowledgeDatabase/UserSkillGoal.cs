/*
 * Holds one user's goal for one skill as a data contract whose members serialize in a fixed
 * sequence set by explicit Order values 1 to 15. Every setter compares the incoming value with its
 * backing field and returns early when they are equal, so OnPropertyChanged runs only on an actual
 * change and receives the property name as a literal string. The Display attributes take their
 * labels from resource keys on GalraTec.Strings. No member computes another: DaysLeft, Rating and
 * Percentage are stored exactly as callers or the serializer assign them.
 */
using Ralronix.Domain.Common;
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.KnowledgeDatabase
{
    using Quaveno.Service.Shared.Common;

    /// <summary>
    /// Serializable goal for one user and one skill, holding a target, a deadline and progress
    /// fields. Goal, Rating and Percentage carry no Range attributes, so this model does not
    /// enforce their bounds.
    /// </summary>
    [DataContract]
    public class UserSkillGoal : DataValidatingModel
    {
        #region IUserSkillGoal Membri di

        /// <summary>
        /// The Order value fixes where this member appears in serialized data, so renumbering or
        /// inserting a member changes the contract's member sequence.
        /// </summary>
        [DataMember(Order = 1)]
        public int ID
        {
            get
            { return _id; }
            set { if (_id == value)
                    return;
                _id = value;
                // The string must match the property name exactly, because listeners match on it;
                // renaming the property without updating this literal leaves them listening for
                // the old name.
                OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// IsRequired only demands the member in the payload. A SkillID of 0 still deserializes and
        /// validates.
        /// </summary>
        [DataMember(Order = 2, IsRequired = true)]
        public int SkillID
        {
            get
            { return _skillID; }
            set { if (_skillID == value)
                    return;
                _skillID = value;
                OnPropertyChanged("SkillID");
            }
        }

        /// <summary>
        /// With ResourceType set, Name is a key looked up on GalraTec.Strings, so the label shown
        /// is that resource's text, not the property name.
        /// </summary>
        [DataMember(Order = 3)]
        [Display(Name = "Specialty", ResourceType = typeof(GalraTec.Strings))]
        public string SpecialtyName
        {
            get
            { return _specialtyName; }
            set { if (string.Equals(_specialtyName, value, StringComparison.Ordinal))
                    return;
                _specialtyName = value;
                OnPropertyChanged("SpecialtyName");
            }
        }

        [DataMember(Order = 4)]
        [Display(Name = "SkillGroup", ResourceType = typeof(GalraTec.Strings))]
        public string SkillGroupName
        {
            get
            { return _skillGroupName; }
            set { if (string.Equals(_skillGroupName, value, StringComparison.Ordinal))
                    return;
                _skillGroupName = value;
                OnPropertyChanged("SkillGroupName");
            }
        }

        [DataMember(Order = 5)]
        [Display(Name = "Skill", ResourceType = typeof(GalraTec.Strings))]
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

        /// <summary>
        /// IsRequired on a double means a payload without Goal fails to deserialize, while an
        /// explicit 0 is accepted.
        /// </summary>
        [DataMember(Order = 6, IsRequired = true)]
        [Display(Name = "Goal", ResourceType = typeof(GalraTec.Strings))]
        public double Goal
        {
            get
            { return _goal; }
            // Exact double equality is used, so a value that differs only by rounding still counts
            // as a change and raises the event.
            set { if (_goal == value)
                    return;
                _goal = value;
                OnPropertyChanged("Goal");
            }
        }

        [DataMember(Order = 7)]
        public int UserID
        {
            get
            { return _userID; }
            // UserID is not marked IsRequired, unlike SkillID, so a payload that omits it leaves
            // the default 0.
            set { if (_userID == value)
                    return;
                _userID = value;
                OnPropertyChanged("UserID");
            }
        }

        [DataMember(Order = 8)]
        [Display(Name = "Username", ResourceType = typeof(GalraTec.Strings))]
        public string Username
        {
            get
            { return _username; }
            set { if (string.Equals(_username, value, StringComparison.Ordinal))
                    return;
                _username = value;
                OnPropertyChanged("Username");
            }
        }

        [DataMember(Order = 9)]
        [Display(Name = "Deadline", ResourceType = typeof(GalraTec.Strings))]
        public DateTime Deadline
        {
            get
            { return _deadline; }
            // DateTime.Equals compares ticks only and ignores Kind, so replacing a Local value
            // with a Utc value of the same ticks raises no event.
            set { if (DateTime.Equals(_deadline, value))
                    return;
                _deadline = value;
                OnPropertyChanged("Deadline");
            }
        }

        /// <summary>
        /// Stored as given and never derived from Deadline in this class. Null is a distinct value
        /// from 0, so a goal that is due today can still report 0 days left.
        /// </summary>
        [DataMember(Order = 10)]
        [Display(Name = "DaysLeft", ResourceType = typeof(GalraTec.Strings))]
        public int? DaysLeft
        {
            get
            { return _daysLeft; }
            // Nullable.Equals counts null and 0 as different, so clearing 0 to null raises the
            // event, while setting 3 over 3 does not.
            set { if (Nullable.Equals(_daysLeft, value))
                    return;
                _daysLeft = value;
                OnPropertyChanged("DaysLeft");
            }
        }

        /// <summary>
        /// EditedBy and EditedByName are set independently, and nothing in this class keeps the id
        /// and the name consistent with each other.
        /// </summary>
        [DataMember(Order = 11)]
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


        [DataMember(Order = 12)]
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

        [DataMember(Order = 13)]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(GalraTec.Strings))]
        public DateTime EditedTimestamp
        {
            get
            { return _editedTimestamp; }
            // As with Deadline, only ticks are compared, so a change of Kind alone is not
            // reported.
            set { if (DateTime.Equals(_editedTimestamp, value))
                    return;
                _editedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }

        /// <summary>
        /// Current value of the specified skill for the specified user.
        /// </summary>
        [DataMember (Order = 14, IsRequired = true)]
        [Display(Name = "Rating", ResourceType = typeof(GalraTec.Strings))]
        public double Rating
        {
            get
            { return _rating; }
            // Exact comparison means NaN never equals itself, so assigning NaN raises the event
            // each time, even when the field already holds NaN.
            set { if (_rating == value)
                    return;
                _rating = value;
                OnPropertyChanged("Rating");
            }
        }

        /// <summary>
        /// Progress of the specified user in acquiring the specified skill, expressed as percentage per days left.
        /// </summary>
        [DataMember (Order = 15, IsRequired = true)]
        public double Percentage
        {
            get
            { return _percentage; }
            // No division happens here; the value arrives already computed, and the setter only
            // checks for exact equality.
            set { if (_percentage == value)
                    return;
                _percentage = value;
                OnPropertyChanged("Percentage");
            }
        }

        #endregion

        #region IUserSkillGoal Membri di

        /// <summary>
        /// Until a setter runs, numbers stay 0, strings stay null and DateTime stays
        /// DateTime.MinValue, so a member that a payload omits keeps these defaults.
        /// </summary>
        private int _id;
        private int _skillID;
        private string _specialtyName;
        private string _skillGroupName;
        private string _skillName;
        private double _goal;
        private int _userID;
        private string _username;
        private DateTime _deadline;
        /// <summary>
        /// Nullable so that an unknown count of days stays distinct from a real 0.
        /// </summary>
        private int? _daysLeft;
        private int _editedBy;
        private string _editedByName;
        private DateTime _editedTimestamp;
        private double _rating;
        private double _percentage;

        #endregion
    }
}
