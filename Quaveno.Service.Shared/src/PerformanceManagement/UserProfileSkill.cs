/*
 * Describes one skill rating within a user profile: keys linking it to a profile and a skill,
 * float Rating, Factor and MinimumRating values, edit-audit fields and display names for the
 * skill, its group, its specialty and a legend. Every property follows the same pattern of
 * comparing with the backing field, assigning and calling OnPropertyChanged only on a change.
 * DataMember orders 0 through 13 set the serialized sequence, and the five members marked
 * IsRequired make DataContractSerializer reject a payload that omits any of them.
 */
using System;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.PerformanceManagement
{
  [DataContract]
  public class UserProfileSkill : DataValidatingModel
  {
    /// <summary>
    /// ID is optional on the wire; when the element is absent the field keeps its default and reads
    /// as 0.
    /// </summary>
    [DataMember(Order = 0)]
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
    /// IsRequired demands only that the element be present, not that it be nonzero, so a payload
    /// carrying 0 still deserializes.
    /// </summary>
    [DataMember(Order = 1, IsRequired = true)]
    public int UserProfileID
    {
      get
      {
        return this._UserProfileID;
      }
      set
      {
        if ((this._UserProfileID != value))
        {
          this._UserProfileID = value;
          this.OnPropertyChanged("UserProfileID");
        }
      }
    }

    /// <summary>
    /// SkillID follows the same presence-only rule, and nothing in this class ties it to SkillName
    /// or any existing skill.
    /// </summary>
    [DataMember(Order = 2, IsRequired = true)]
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
    /// Float comparison is exact: 3.5f replacing 3.5f raises nothing, while NaN never equals
    /// itself, so assigning NaN over NaN raises OnPropertyChanged every time.
    /// </summary>
    [DataMember(Order = 3, IsRequired = true)]
    public float Rating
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
    /// Factor shares Rating's exact float comparison, and no range is enforced here, so negative or
    /// zero values are stored as given.
    /// </summary>
    [DataMember(Order = 4, IsRequired = true)]
    public float Factor
    {
      get
      {
        return this._Factor;
      }
      set
      {
        if ((this._Factor != value))
        {
          this._Factor = value;
          this.OnPropertyChanged("Factor");
        }
      }
    }

    /// <summary>
    /// MinimumRating is stored independently of Rating; this class never compares the two, so a
    /// Rating below the minimum is accepted.
    /// </summary>
    [DataMember(Order = 5, IsRequired= true)]
    public float MinimumRating
    {
      get
      {
        return this._MinimumRating;
      }
      set
      {
        if ((this._MinimumRating != value))
        {
          this._MinimumRating = value;
          this.OnPropertyChanged("MinimumRating");
        }
      }
    }

    /// <summary>
    /// EditedBy and EditedByName are separate members that this class does not keep in step;
    /// setting one leaves the other unchanged.
    /// </summary>
    [DataMember(Order = 6)]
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

    [DataMember(Order = 7)]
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
    /// SkillName, SkillGroupName and SkillSpecialtyName are plain strings with no link to SkillID
    /// inside this class, and each compares by content.
    /// </summary>
    [DataMember(Order = 8)]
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

    [DataMember(Order = 9)]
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

    [DataMember(Order = 10)]
    public string SkillSpecialtyName
    {
      get
      {
        return this._SkillSpecialtyName;
      }
      set
      {
        if ((this._SkillSpecialtyName != value))
        {
          this._SkillSpecialtyName = value;
          this.OnPropertyChanged("SkillSpecialtyName");
        }
      }
    }

    /// <summary>
    /// Same tick-only DateTime comparison as elsewhere, so a difference only in Kind raises no
    /// notification.
    /// </summary>
    [DataMember(Order = 11)]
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
    /// LegendName and LegendDescription are optional members that read as null when absent from the
    /// payload.
    /// </summary>
    [DataMember(Order = 12)]
    public string LegendName
    {
      get
      {
        return this._LegendName;
      }
      set
      {
        if ((this._LegendName != value))
        {
          this._LegendName = value;
          this.OnPropertyChanged("LegendName");
        }
      }
    }

    [DataMember(Order = 13)]
    public string LegendDescription
    {
      get
      {
        return this._LegendDescription;
      }
      set
      {
        if ((this._LegendDescription != value))
        {
          this._LegendDescription = value;
          this.OnPropertyChanged("LegendDescription");
        }
      }
    }
    
    /// <summary>
    /// DebuggerBrowsable(Never) hides these backing fields from debugger variable windows, so
    /// inspect values through the properties instead.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int _ID;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int _UserProfileID;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int _SkillID;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private float _Rating;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private float _Factor;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private float _MinimumRating;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int _EditedBy;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _EditedByName;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _SkillName;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _SkillGroupName;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _SkillSpecialtyName;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.DateTime _EditedTimestamp;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _LegendName;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _LegendDescription;
  }
}
