/*
 * A serializable summary of a user's latest assessment of one skill. It holds when and by whom the
 * assessment was edited, the specialty, skill group and skill names, a legend text, the rating, a
 * percentage and an age in days. As in the other models, each setter stores a value and raises
 * OnPropertyChanged only when it differs from the current one. Display labels come from
 * GalraTec.Strings, and no property here carries a validation rule.
 */
using Ralronix.Domain.Common;
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.KnowledgeDatabase
{
    using Quaveno.Service.Shared.Common;

    [DataContract]
    public class UserSkillLastAssessment : DataValidatingModel
    {
        #region IUserSkillLastAssessment Membri di

        /// <summary>
        /// EditedTimestamp is nullable here, so an entry can carry no timestamp at all, and
        /// assigning null over null is silent.
        /// </summary>
        [DataMember(Order = 1)]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(GalraTec.Strings))]
        public DateTime? EditedTimestamp
        {
            get
            { return _editedTimestamp; }
            set { if (Nullable.Equals(_editedTimestamp, value))
                    return;
                _editedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }

        [DataMember(Order = 2)]
        [Display(Name = "Specialty", ResourceType = typeof(GalraTec.Strings))]
        public string Specialty
        {
            get
            { return _specialty; }
            // The comparison is ordinal, so changing only letter case, as from "abc" to "ABC",
            // counts as a change and notifies.
            set { if (string.Equals(_specialty, value, StringComparison.Ordinal))
                    return;
                _specialty = value;
                OnPropertyChanged("Specialty");
            }
        }

        [DataMember(Order = 3)]
        [Display(Name = "SkillGroup", ResourceType = typeof(GalraTec.Strings))]
        public string SkillGroup
        {
            get
            { return _skillGroup; }
            set { if (string.Equals(_skillGroup, value, StringComparison.Ordinal))
                    return;
                _skillGroup = value;
                OnPropertyChanged("SkillGroup");
            }
        }

        [DataMember(Order = 4)]
        [Display(Name = "Skill", ResourceType = typeof(GalraTec.Strings))]
        public string Skill
        {
            get
            { return _skill; }
            set { if (string.Equals(_skill, value, StringComparison.Ordinal))
                    return;
                _skill = value;
                OnPropertyChanged("Skill");
            }
        }

        /// <summary>
        /// IdSkill and EditedBy have no Display attribute, unlike the name properties that
        /// accompany them.
        /// </summary>
        [DataMember(Order = 5)]
        public int IdSkill
        {
            get
            { return _idSkill; }
            set { if (_idSkill == value)
                    return;
                _idSkill = value;
                OnPropertyChanged("IdSkill");
            }
        }

        [DataMember(Order = 6)]
        [Display(Name = "SkillLegend", ResourceType = typeof(GalraTec.Strings))]
        public string SkillLegend
        {
            get
            { return _skillLegend; }
            set { if (string.Equals(_skillLegend, value, StringComparison.Ordinal))
                    return;
                _skillLegend = value;
                OnPropertyChanged("SkillLegend");
            }
        }

        [DataMember(Order = 7)]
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

        [DataMember(Order = 8)]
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

        [DataMember(Order = 9)]
        [Display(Name = "Rating", ResourceType = typeof(GalraTec.Strings))]
        public float Rating
        {
            get
            { return _rating; }
            // Rating compares with == on float, and NaN never equals NaN under ==, so each
            // assignment of NaN stores it again and raises a notification. SkillPercentage below
            // compares through Nullable.Equals, which counts NaN as equal to NaN.
            set { if (_rating == value)
                    return;
                _rating = value;
                OnPropertyChanged("Rating");
            }
        }

        /// <summary>
        /// SkillPercentage can stay null when there is no value, and a change from null to 0 counts
        /// as a change and notifies.
        /// </summary>
        [DataMember(Order = 10)]
        [Display(Name = "Percent", ResourceType = typeof(GalraTec.Strings))]
        public float? SkillPercentage
        {
            get
            { return _skillPercentage; }
            set { if (Nullable.Equals(_skillPercentage, value))
                    return;
                _skillPercentage = value;
                OnPropertyChanged("SkillPercentage");
            }
        }

        /// <summary>
        /// DaysAgo shares Order 3 with SkillGroup, and the serializer sorts members with equal
        /// Order alphabetically. The written order is therefore EditedTimestamp, Specialty,
        /// DaysAgo, SkillGroup, Skill, then IdSkill and the rest.
        /// </summary>
        [DataMember(Order = 3)]
        [Display(Name = "DaysAgo", ResourceType = typeof(GalraTec.Strings))]
        public float? DaysAgo
        {
            get
            { return _daysAgo; }
            set { if (Nullable.Equals(_daysAgo, value))
                    return;
                _daysAgo = value;
                OnPropertyChanged("DaysAgo");
            }
        }

        #endregion

        #region IUserSkillLastAssessment Membri di

        /// <summary>
        /// Until a setter runs, the float field starts at 0, the nullable fields at null and the
        /// strings at null.
        /// </summary>
        private DateTime? _editedTimestamp;
        private string _specialty;
        private string _skillGroup;
        private string _skill;
        private int _idSkill;
        private string _skillLegend;
        private int _editedBy;
        private string _editedByName;
        private float _rating;
        private float? _skillPercentage;
        private float? _daysAgo;

        #endregion
    }
}
