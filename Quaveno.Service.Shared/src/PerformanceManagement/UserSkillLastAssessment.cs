/*
 * Bindable, serializable record of a skill assessment: specialty, group, skill name and id,
 * legend, editor id and name, rating, percentage, days ago and edit time. Every setter first
 * compares the incoming value with the stored one and returns early if they are equal; otherwise
 * it stores the value and calls the inherited OnPropertyChanged with the property name, so that
 * call happens only on a real change. Display attributes take their labels from GalraTec.Strings,
 * and DataMember orders set the serialized sequence.
 */
using System;
using Ralronix.Domain.Common;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.PerformanceManagement
{
    [DataContract]
    public class UserSkillLastAssessment : DataValidatingModel
    {
        /// <summary>
        /// The three nullable fields start as null and the int and float ones as 0; writing a field
        /// directly skips the OnPropertyChanged call its property makes.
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

        [DataMember(Order = 1)]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(GalraTec.Strings))]
        public DateTime? EditedTimestamp
        {
            get { return _editedTimestamp; }
            set
            {
                // Nullable.Equals treats two nulls as equal and compares DateTime values by ticks
                // alone, so a new value differing only in Kind is ignored and no change is
                // reported.
                if (Nullable.Equals(EditedTimestamp, value)) return;
                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        [DataMember(Order = 2)]
        [Display(Name = "Specialty", ResourceType = typeof(GalraTec.Strings))]
        public string Specialty
        {
            get { return _specialty; }
            set
            {
                // Ordinal comparison is case-sensitive and culture-free: changing "abc" to "ABC"
                // counts as a change, two nulls are equal, and null versus an empty string is a
                // change.
                if (string.Equals(_specialty, value, StringComparison.Ordinal)) return;
                _specialty = value;
                OnPropertyChanged(nameof(Specialty));
            }
        }

        [DataMember(Order = 3)]

        [Display(Name = "SkillGroup", ResourceType = typeof(GalraTec.Strings))]
        public string SkillGroup
        {
            get { return _skillGroup; }
            set
            {
                if (string.Equals(_skillGroup, value, StringComparison.Ordinal)) return;
                _skillGroup = value;
                OnPropertyChanged(nameof(SkillGroup));
            }
        }
        [DataMember(Order = 4)]

        [Display(Name = "Skill", ResourceType = typeof(GalraTec.Strings))]
        public string Skill
        {
            get { return _skill; }
            set
            {
                if (string.Equals(_skill, value, StringComparison.Ordinal)) return;
                _skill = value;
                OnPropertyChanged(nameof(Skill));
            }
        }
        /// <summary>
        /// No Display attribute, so IdSkill gets no resource label; the same holds for EditedBy.
        /// </summary>
        [DataMember(Order = 5)]
        public int IdSkill
        {
            get { return _idSkill; }
            set
            {
                if (_idSkill == value) return;
                _idSkill = value;
                OnPropertyChanged(nameof(IdSkill));
            }
        }
        [DataMember(Order = 6)]
        [Display(Name = "SkillLegend", ResourceType = typeof(GalraTec.Strings))]
        public string SkillLegend
        {
            get { return _skillLegend; }
            set
            {
                if (string.Equals(_skillLegend, value, StringComparison.Ordinal)) return;
                _skillLegend = value;
                OnPropertyChanged(nameof(SkillLegend));
            }
        }
     
        [DataMember(Order = 7)]

        public int EditedBy
        {
            get { return _editedBy; }
            set
            {
                if (_editedBy == value) return;
                _editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        /// <summary>
        /// Labelled with the EditedBy resource key, while the EditedBy property itself has no
        /// label.
        /// </summary>
        [DataMember(Order = 8)]
        [Display(Name = "EditedBy", ResourceType = typeof(GalraTec.Strings))]

        public string EditedByName
        {
            get { return _editedByName; }
            set
            {
                if (string.Equals(_editedByName, value, StringComparison.Ordinal)) return;
                _editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        [DataMember(Order = 9)]
        [Display(Name = "Rating", ResourceType = typeof(GalraTec.Strings))]
        public float Rating
        {
            get { return _rating; }
            set
            {
                // Plain == on float: setting NaN over NaN still counts as a change and calls
                // OnPropertyChanged each time, while -0 over 0 is skipped.
                if (_rating == value) return;
                _rating = value;
                OnPropertyChanged(nameof(Rating));
            }
        }
        [DataMember(Order = 10)]
        [Display(Name = "Percent", ResourceType = typeof(GalraTec.Strings))]

        public float? SkillPercentage
        {
            get { return _skillPercentage; }
            set
            {
                // Unlike Rating, Nullable.Equals relies on float.Equals, which treats NaN as equal
                // to NaN, so a repeated NaN is skipped here.
                if (Nullable.Equals(SkillPercentage, value)) return;
                _skillPercentage = value;
                OnPropertyChanged(nameof(SkillPercentage));
            }
        }
        /// <summary>
        /// Order 3 is also used by SkillGroup; data contract ties are sorted alphabetically, so
        /// DaysAgo serializes after Specialty and before SkillGroup.
        /// </summary>
        [DataMember(Order = 3)]
        [Display(Name = "DaysAgo", ResourceType = typeof(GalraTec.Strings))]
        public float? DaysAgo
        {
            get { return _daysAgo; }
            set
            {
                if (Nullable.Equals(DaysAgo, value)) return;
                _daysAgo = value;
                OnPropertyChanged(nameof(DaysAgo));
            }
        }

    }
}
