using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.KnowledgeDatabase
{
    using Quaveno.Service.Shared.Common;

    /// <summary>
    /// Rating record that extends RatingDTO with display names, the previous value and an owner.
    /// These members have no Order, so they follow the base class members alphabetically in the
    /// contract.
    /// </summary>
    [DataContract]
    public class UserSkill : RatingDTO
    {
        #region IUserSkill Membri di

        [DataMember]
        public string SkillName
        {
            get
            { return fon; }
            set { if (string.Equals(fon, value, StringComparison.Ordinal))
                    return;
                fon = value;
                OnPropertyChanged("SkillName");
            }
        }

        [DataMember]
        public string UserName
        {
            get
            { return foo; }
            set { if (string.Equals(foo, value, StringComparison.Ordinal))
                    return;
                foo = value;
                OnPropertyChanged("UserName");
            }
        }

        /// <summary>
        /// Null means there is no earlier value. Nullable.Equals treats null and null as equal, so
        /// clearing an already-null value raises nothing.
        /// </summary>
        [DataMember]
        public double? PreviousValue
        {
            get
            { return fop; }
            // Moving from null to 0 counts as a change and raises the event.
            set { if (Nullable.Equals(fop, value))
                    return;
                fop = value;
                OnPropertyChanged("PreviousValue");
            }
        }

        [DataMember]
        public int OwnerID
        {
            get
            { return foq; }
            set { if (foq == value)
                    return;
                foq = value;
                OnPropertyChanged("OwnerID");
            }
        }

        [DataMember]
        public string EditedByName
        {
            get
            { return fos; }
            set { if (string.Equals(fos, value, StringComparison.Ordinal))
                    return;
                fos = value;
                OnPropertyChanged("EditedByName");
            }
        }

        #endregion

        #region IUserSkill Membri di

        private string fon;
        private string foo;
        private double? fop;
        private int foq;
        private string fos;

        #endregion
    }
}
