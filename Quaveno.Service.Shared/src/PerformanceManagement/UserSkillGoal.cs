/*
 * Represents one skill goal for a user: the skill with its specialty, group and name, a numeric
 * Goal, a Deadline with an optional DaysLeft count, edit-audit fields and the current Rating and
 * Percentage. Every property compares the incoming value with its backing field and calls
 * OnPropertyChanged only on a change. DataMember orders run from 1 to 15, and SkillID, Goal,
 * Rating and Percentage are marked IsRequired, so a payload that omits any of them fails
 * deserialization. Most properties carry Display attributes whose names are looked up as resources
 * on GalraTec.Strings for their labels.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;


namespace Quaveno.Service.Shared.PerformanceManagement
{
    [DataContract]
    public class UserSkillGoal : DataValidatingModel
    {
        /// <summary>
        /// Order starts at 1 here; ordering is relative, so ID is still the first member written.
        /// </summary>
        [DataMember(Order = 1)]
        public int ID
        {
          get
          {
            return this._ID;
          }
          set
          {
            if ((this._ID != value))
            {
              this._ID = value;
              this.OnPropertyChanged("ID");
            }
          }
        }

        /// <summary>
        /// Required on the wire, but 0 is accepted; presence is the only condition.
        /// </summary>
        [DataMember(IsRequired = true, Order = 2)]
        public int SkillID
        {
          get
          {
            return this._SkillID;
          }
          set
          {
            if ((this._SkillID != value))
            {
              this._SkillID = value;
              this.OnPropertyChanged("SkillID");
            }
          }
        }

        /// <summary>
        /// With ResourceType set, Display's Name is the name of a static string property on
        /// GalraTec.Strings read by DisplayAttribute.GetName(), so renaming that resource without
        /// changing this key breaks the label lookup.
        /// </summary>
        [DataMember(Order = 3)]
        [Display(Name = "Specialty", ResourceType = typeof(GalraTec.Strings))]
        public string SpecialtyName
        {
          get
          {
            return this._SpecialtyName;
          }
          set
          {
            if ((this._SpecialtyName != value))
            {
              this._SpecialtyName = value;
              this.OnPropertyChanged("SpecialtyName");
            }
          }
        }

        /// <summary>
        /// SkillGroupName and SkillName are display strings only; nothing in this class checks them
        /// against SkillID.
        /// </summary>
        [DataMember(Order = 4)]
        [Display(Name = "SkillGroup", ResourceType = typeof(GalraTec.Strings))]
        public string SkillGroupName
        {
          get
          {
            return this._SkillGroupName;
          }
          set
          {
            if ((this._SkillGroupName != value))
            {
                this._SkillGroupName = value;
                this.OnPropertyChanged("SkillGroupName");
            }
          }
        }

        [DataMember(Order = 5)]
        [Display(Name = "Skill", ResourceType = typeof(GalraTec.Strings))]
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
        /// Goal and Rating are doubles compared exactly, and nothing here keeps Rating at or below
        /// Goal or relates either to Percentage.
        /// </summary>
        [DataMember(IsRequired = true, Order = 6)]
        [Display(Name = "Goal", ResourceType = typeof(GalraTec.Strings))]
        public double Goal
        {
          get
          {
            return this._Goal;
          }
          set
          {
            if ((this._Goal != value))
            {
              this._Goal = value;
              this.OnPropertyChanged("Goal");
            }
          }
        }

        /// <summary>
        /// UserID and Username are stored independently, so changing one does not update the other.
        /// </summary>
        [DataMember(Order = 7)]
        public int UserID
        {
          get
          {
            return this._UserID;
          }
          set
          {
            if ((this._UserID != value))
            {
              this._UserID = value;
              this.OnPropertyChanged("UserID");
            }
          }
        }

        /// <summary>
        /// The property is spelled Username with a lowercase n, unlike UserName in the other
        /// contracts, so its serialized element name differs too.
        /// </summary>
        [DataMember(Order = 8)]
        [Display(Name = "Username", ResourceType = typeof(GalraTec.Strings))]
        public string Username
        {
          get
          {
            return this._Username;
          }
          set
          {
            if ((this._Username != value))
            {
              this._Username = value;
              this.OnPropertyChanged("Username");
            }
          }
        }

        /// <summary>
        /// Deadline is a non-nullable DateTime, so an unset deadline is DateTime.MinValue; equality
        /// compares ticks only and ignores Kind.
        /// </summary>
        [DataMember(Order = 9)]
        [Display(Name = "Deadline", ResourceType = typeof(GalraTec.Strings))]
        public DateTime Deadline
        {
          get
          {
            return this._Deadline;
          }
          set
          {
            if ((this._Deadline != value))
            {
              this._Deadline = value;
              this.OnPropertyChanged("Deadline");
            }
          }
        }

        /// <summary>
        /// DaysLeft is stored as given, not computed from Deadline; null means no count, and going
        /// from null to 0 counts as a change.
        /// </summary>
        [DataMember(Order = 10)]
        [Display(Name = "DaysLeft", ResourceType = typeof(GalraTec.Strings))]
        public Nullable<int> DaysLeft
        {
          get
          {
            return this._DaysLeft;
          }
          set
          {
            if ((this._DaysLeft != value))
            {
                this._DaysLeft = value;
                this.OnPropertyChanged("DaysLeft");
            }
          }
        }

        /// <summary>
        /// EditedBy has no Display attribute, while EditedByName at order 12 carries the EditedBy
        /// resource key for its label.
        /// </summary>
        [DataMember(Order = 11)]
        public int EditedBy
        {
          get
          {
            return this._EditedBy;
          }
          set
          {
            if ((this._EditedBy != value))
            {
                this._EditedBy = value;
                this.OnPropertyChanged("EditedBy");
            }
          }
        }

        [DataMember(Order = 12)]
        [Display(Name = "EditedBy", ResourceType = typeof(GalraTec.Strings))]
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

        /// <summary>
        /// EditedTimestamp uses the same tick-only DateTime comparison as Deadline.
        /// </summary>
        [DataMember(Order = 13)]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(GalraTec.Strings))]
        public DateTime EditedTimestamp
        {
          get
          {
            return this._EditedTimestamp;
          }
          set
          {
            if ((this._EditedTimestamp != value))
            {
              this._EditedTimestamp = value;
              this.OnPropertyChanged("EditedTimestamp");
            }
          }
        }

        /// <summary>
        /// Rating is required; assigning NaN raises a notification every time because NaN never
        /// equals itself.
        /// </summary>
        [DataMember(IsRequired = true, Order = 14)]
        [Display(Name = "Rating", ResourceType = typeof(GalraTec.Strings))]
        public double Rating
        {
          get
          {
            return this._Rating;
          }
          set
          {
            if ((this._Rating != value))
            {
              this._Rating = value;
              this.OnPropertyChanged("Rating");
            }
          }
        }

        /// <summary>
        /// Percentage is stored as given, not derived from Rating and Goal: Rating 3 against Goal 4
        /// leaves Percentage at whatever was last assigned, not 75.
        /// </summary>
        [DataMember(IsRequired = true, Order = 15)]
        public double Percentage
        {
            get
            {
                return this._Percentage;
            }
            set
            {
                if ((this._Percentage != value))
                {
                    this._Percentage = value;
                    this.OnPropertyChanged("Percentage");
                }
            }
        }
        
        /// <summary>
        /// Backing fields are hidden from debugger windows; they are private and written only by
        /// the setters, which are the only place OnPropertyChanged fires.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _SkillID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _SpecialtyName;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _SkillGroupName;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _SkillName;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _Goal;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _UserID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Username;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime _Deadline;

        /// <summary>
        /// Nullable so DaysLeft can hold no value, while the other numeric fields default to 0.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Nullable<int> _DaysLeft;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _EditedBy;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _EditedByName;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime _EditedTimestamp;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _Rating;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _Percentage;
    }
}
