/*
 * Holds a user profile record with a name, comments and edit-audit fields, exposed as a data
 * contract and implementing IItem, IEntity, IEntity<int> and IName. Every setter writes its
 * backing field and calls OnPropertyChanged only when the new value differs from the stored one.
 * No DataMember here has an Order, so DataContractSerializer emits the members alphabetically, and
 * the ID property declared last is still placed by its name. Name and Comments carry
 * DataAnnotations limits that apply wherever those attributes are checked.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.PerformanceManagement
{
  [DataContract]
  public class UserProfile : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
  {
    /// <summary>
    /// Required rejects null, empty and whitespace-only strings by default, and MaxLength(200)
    /// counts characters, so a 201-character name fails validation.
    /// </summary>
    [DataMember]
    [MaxLength(200)]
    [Required]
    public string Name
    {
      get
      {
        return this._Name;
      }
      set
      {
        if ((this._Name != value))
        {
          this._Name = value;
          this.OnPropertyChanged("Name");
        }
      }
    }

    /// <summary>
    /// Same Required rule as Name with a 2000-character ceiling, so an empty or all-space comment
    /// fails validation just as an overlong one does.
    /// </summary>
    [DataMember]
    [MaxLength(2000)]
    [Required]
    public string Comments
    {
      get
      {
        return this._Comments;
      }
      set
      {
        if ((this._Comments != value))
        {
          this._Comments = value;
          this.OnPropertyChanged("Comments");
        }
      }
    }

    [DataMember]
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

    [DataMember]
    public DateTime EditedTimestamp
    {
      get
      {
        return this._EditedTimestamp;
      }
      set
      {
        // DateTime != compares ticks only, so the same instant assigned with a different
        // DateTimeKind raises no notification.
        if ((this._EditedTimestamp != value))
        {
          this._EditedTimestamp = value;
          this.OnPropertyChanged("EditedTimestamp");
        }
      }
    }

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int _ID;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _Name;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _Comments;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int _EditedBy;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _EditedByName;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.DateTime _EditedTimestamp;

    [DataMember]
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
  }
}
