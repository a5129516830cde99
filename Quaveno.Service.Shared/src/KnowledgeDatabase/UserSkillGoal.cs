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

        [DataMember(Order = 1)]
        public int ID
        {
            get
            { return fot; }
            set { if (fot == value)
                    return;
                fot = value;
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
            { return fou; }
            set { if (fou == value)
                    return;
                fou = value;
                OnPropertyChanged("SkillID");
            }
        }

        [DataMember(Order = 3)]
        [Display(Name = "Specialty", ResourceType = typeof(GalraTec.Strings))]
        public string SpecialtyName
        {
            get
            { return fov; }
            set { if (string.Equals(fov, value, StringComparison.Ordinal))
                    return;
                fov = value;
                OnPropertyChanged("SpecialtyName");
            }
        }

        [DataMember(Order = 4)]
        [Display(Name = "SkillGroup", ResourceType = typeof(GalraTec.Strings))]
        public string SkillGroupName
        {
            get
            { return fow; }
            set { if (string.Equals(fow, value, StringComparison.Ordinal))
                    return;
                fow = value;
                OnPropertyChanged("SkillGroupName");
            }
        }

        [DataMember(Order = 5)]
        [Display(Name = "Skill", ResourceType = typeof(GalraTec.Strings))]
        public string SkillName
        {
            get
            { return fox; }
            set { if (string.Equals(fox, value, StringComparison.Ordinal))
                    return;
                fox = value;
                OnPropertyChanged("SkillName");
            }
        }

        [DataMember(Order = 6, IsRequired = true)]
        [Display(Name = "Goal", ResourceType = typeof(GalraTec.Strings))]
        public double Goal
        {
            get
            { return foy; }
            // Exact double equality is used, so a value that differs only by rounding still counts
            // as a change and raises the event.
            set { if (foy == value)
                    return;
                foy = value;
                OnPropertyChanged("Goal");
            }
        }

        [DataMember(Order = 7)]
        public int UserID
        {
            get
            { return foz; }
            set { if (foz == value)
                    return;
                foz = value;
                OnPropertyChanged("UserID");
            }
        }

        [DataMember(Order = 8)]
        [Display(Name = "Username", ResourceType = typeof(GalraTec.Strings))]
        public string Username
        {
            get
            { return fpa; }
            set { if (string.Equals(fpa, value, StringComparison.Ordinal))
                    return;
                fpa = value;
                OnPropertyChanged("Username");
            }
        }

        [DataMember(Order = 9)]
        [Display(Name = "Deadline", ResourceType = typeof(GalraTec.Strings))]
        public DateTime Deadline
        {
            get
            { return fpb; }
            set { if (DateTime.Equals(fpb, value))
                    return;
                fpb = value;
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
            { return fpc; }
            set { if (Nullable.Equals(fpc, value))
                    return;
                fpc = value;
                OnPropertyChanged("DaysLeft");
            }
        }

        [DataMember(Order = 11)]
        public int EditedBy
        {
            get
            { return fpd; }
            set { if (fpd == value)
                    return;
                fpd = value;
                OnPropertyChanged("EditedBy");
            }
        }


        [DataMember(Order = 12)]
        [Display(Name = "EditedBy", ResourceType = typeof(GalraTec.Strings))]
        public string EditedByName
        {
            get
            { return fpe; }
            set { if (string.Equals(fpe, value, StringComparison.Ordinal))
                    return;
                fpe = value;
                OnPropertyChanged("EditedByName");
            }
        }

        [DataMember(Order = 13)]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(GalraTec.Strings))]
        public DateTime EditedTimestamp
        {
            get
            { return fpf; }
            set { if (DateTime.Equals(fpf, value))
                    return;
                fpf = value;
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
            { return fpg; }
            set { if (fpg == value)
                    return;
                fpg = value;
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
            { return fph; }
            set { if (fph == value)
                    return;
                fph = value;
                OnPropertyChanged("Percentage");
            }
        }

        #endregion

        #region IUserSkillGoal Membri di

        private int fot;
        private int fou;
        private string fov;
        private string fow;
        private string fox;
        private double foy;
        private int foz;
        private string fpa;
        private DateTime fpb;
        private int? fpc;
        private int fpd;
        private string fpe;
        private DateTime fpf;
        private double fpg;
        private double fph;

        #endregion
    }
}
