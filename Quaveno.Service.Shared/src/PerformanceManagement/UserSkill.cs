/*
 * Extends RatingDTO with a skill name, a user name, a nullable previous value, an owner ID and an
 * editor's name, all exposed as data members. Each setter stores the value and calls
 * OnPropertyChanged only when it differs from what is held. With no Order on these members,
 * DataContractSerializer writes them alphabetically and after the data members inherited from the
 * base contract.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.PerformanceManagement
{
    [DataContract]
    public class UserSkill : RatingDTO
    {
        /// <summary>
        /// Backing fields are hidden from debugger displays, and the properties are the only path
        /// that reads or writes them.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _SkillName;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _UserName;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Nullable<System.Double> _PreviousValue;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _OwnerID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _EditedByName;

        [DataMember]
        public string SkillName
        {
          get
          {
            return this._SkillName;
          }
          set
          {
            if ((this._SkillName != value))
            {
              this._SkillName = value;
              this.OnPropertyChanged("SkillName");
            }
          }
        }
        
        /// <summary>
        /// String comparisons in these setters are by content, so reassigning an equal string
        /// raises nothing.
        /// </summary>
        [DataMember]
        public string UserName
        {
          get
          {
            return this._UserName;
          }
          set
          {
            if ((this._UserName != value))
            {
              this._UserName = value;
              this.OnPropertyChanged("UserName");
            }
          }
        }

        [DataMember]
        public Nullable<System.Double> PreviousValue
        {
          get
          {
            return this._PreviousValue;
          }
          set
          {
            // Lifted Nullable<double> comparison: null to null is no change, null to 2.0 or 2.0 to
            // null is a change, and a NaN value compares unequal to itself and so always raises.
            if (PreviousValue != value)
            {
              this._PreviousValue = value;
              this.OnPropertyChanged("PreviousValue");
            }
          }
        }

        /// <summary>
        /// OwnerID is an int, so an absent element deserializes as 0 rather than null.
        /// </summary>
        [DataMember]
        public int OwnerID
        {
          get
          {
            return this._OwnerID;
          }
          set
          {
            if ((this._OwnerID != value))
            {
              this._OwnerID = value;
              this.OnPropertyChanged("OwnerID");
            }
          }
        }

        [DataMember]
        public string EditedByName
        {
          get
          {
            return this._EditedByName;
          }
          set
          {
            if ((this._EditedByName != value))
            {
              this._EditedByName = value;
              this.OnPropertyChanged("EditedByName");
            }
          }
        }
    }
}
