using Ralronix.Domain.Common;
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.KnowledgeDatabase
{
    using Quaveno.Service.Shared.Common;

    /// <summary>
    /// Serializable snapshot of the latest assessment of one skill. EditedTimestamp is nullable, so
    /// a skill that was never assessed can carry null.
    /// </summary>
    [DataContract]
    public class UserSkillLastAssessment : DataValidatingModel
    {
        #region IUserSkillLastAssessment Membri di

        [DataMember(Order = 1)]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(GalraTec.Strings))]
        public DateTime? EditedTimestamp
        {
            get
            { return fpi; }
            set { if (Nullable.Equals(fpi, value))
                    return;
                fpi = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }

        [DataMember(Order = 2)]
        [Display(Name = "Specialty", ResourceType = typeof(GalraTec.Strings))]
        public string Specialty
        {
            get
            { return fpj; }
            set { if (string.Equals(fpj, value, StringComparison.Ordinal))
                    return;
                fpj = value;
                OnPropertyChanged("Specialty");
            }
        }

        [DataMember(Order = 3)]
        [Display(Name = "SkillGroup", ResourceType = typeof(GalraTec.Strings))]
        public string SkillGroup
        {
            get
            { return fpk; }
            set { if (string.Equals(fpk, value, StringComparison.Ordinal))
                    return;
                fpk = value;
                OnPropertyChanged("SkillGroup");
            }
        }

        [DataMember(Order = 4)]
        [Display(Name = "Skill", ResourceType = typeof(GalraTec.Strings))]
        public string Skill
        {
            get
            { return fpl; }
            set { if (string.Equals(fpl, value, StringComparison.Ordinal))
                    return;
                fpl = value;
                OnPropertyChanged("Skill");
            }
        }

        [DataMember(Order = 5)]
        public int IdSkill
        {
            get
            { return fpm; }
            set { if (fpm == value)
                    return;
                fpm = value;
                OnPropertyChanged("IdSkill");
            }
        }

        [DataMember(Order = 6)]
        [Display(Name = "SkillLegend", ResourceType = typeof(GalraTec.Strings))]
        public string SkillLegend
        {
            get
            { return fpn; }
            set { if (string.Equals(fpn, value, StringComparison.Ordinal))
                    return;
                fpn = value;
                OnPropertyChanged("SkillLegend");
            }
        }

        [DataMember(Order = 7)]
        public int EditedBy
        {
            get
            { return fpo; }
            set { if (fpo == value)
                    return;
                fpo = value;
                OnPropertyChanged("EditedBy");
            }
        }

        [DataMember(Order = 8)]
        [Display(Name = "EditedBy", ResourceType = typeof(GalraTec.Strings))]
        public string EditedByName
        {
            get
            { return fpp; }
            set { if (string.Equals(fpp, value, StringComparison.Ordinal))
                    return;
                fpp = value;
                OnPropertyChanged("EditedByName");
            }
        }

        /// <summary>
        /// Uses float, while UserSkillGoal uses double for its ratings. Copying a value between the
        /// two can lose precision.
        /// </summary>
        [DataMember(Order = 9)]
        [Display(Name = "Rating", ResourceType = typeof(GalraTec.Strings))]
        public float Rating
        {
            get
            { return fpq; }
            // The float comparison is exact, so a NaN never equals itself and setting NaN raises
            // the event every time.
            set { if (fpq == value)
                    return;
                fpq = value;
                OnPropertyChanged("Rating");
            }
        }

        /// <summary>
        /// The member name differs from its "Percent" display label. Serialized data uses
        /// SkillPercentage, and null is allowed for a skill with no percentage.
        /// </summary>
        [DataMember(Order = 10)]
        [Display(Name = "Percent", ResourceType = typeof(GalraTec.Strings))]
        public float? SkillPercentage
        {
            get
            { return fpr; }
            set { if (Nullable.Equals(fpr, value))
                    return;
                fpr = value;
                OnPropertyChanged("SkillPercentage");
            }
        }

        /// <summary>
        /// This member shares Order 3 with SkillGroup. Members with equal Order are placed
        /// alphabetically, so DaysAgo comes before SkillGroup in the contract.
        /// </summary>
        [DataMember(Order = 3)]
        [Display(Name = "DaysAgo", ResourceType = typeof(GalraTec.Strings))]
        public float? DaysAgo
        {
            get
            { return fps; }
            set { if (Nullable.Equals(fps, value))
                    return;
                fps = value;
                OnPropertyChanged("DaysAgo");
            }
        }

        #endregion

        #region IUserSkillLastAssessment Membri di

        /// <summary>
        /// The backing fields keep their default values until they are assigned, because the
        /// serializer sets the properties through their setters.
        /// </summary>
        private DateTime? fpi;
        private string fpj;
        private string fpk;
        private string fpl;
        private int fpm;
        private string fpn;
        private int fpo;
        private string fpp;
        private float fpq;
        private float? fpr;
        private float? fps;

        #endregion
    }
}
