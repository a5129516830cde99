/*
 * Carries one row of a user hierarchy as a data contract: an integer Marker, UserName, UserUpName
 * and a UserRelationshipType. Each setter compares the incoming value with its backing field,
 * stores it and calls OnPropertyChanged with the property's own name only when they differ, so
 * reassigning the same value raises nothing. DataMember orders 0 to 3 set the element sequence
 * that DataContractSerializer writes and expects.
 */
using System.Runtime.Serialization;
using Ralronix.Domain.Common;


namespace Quaveno.Service.Shared.PerformanceManagement
{
  [DataContract]
  public class UserHierarchyMap : DataValidatingModel
  {
    [DataMember(Order = 0)]
    public int Marker
    {
      get
      {
        return this._Marker;
      }
      set
      {
        if ((this._Marker != value))
        {
          this._Marker = value;
          this.OnPropertyChanged("Marker");
        }
      }
    }

    [DataMember(Order = 1)]
    public string UserName
    {
      get
      {
        return this._UserName;
      }
      set
      {
        // String != compares contents, so assigning an equal string held in a different instance
        // raises nothing, while going from null to an empty string counts as a change.
        if ((_UserName != value))
        {
          this._UserName = value;
          this.OnPropertyChanged("UserName");
        }
      }
    }

    [DataMember(Order = 2)]
    public string UserUpName
    {
      get
      {
        return this._UserUpName;
      }
      set
      {
        if ((this._UserUpName != value))
        {
          this._UserUpName = value;
          this.OnPropertyChanged("UserUpName");
        }
      }
    }

    [DataMember(Order = 3)]
    public UserRelationshipType RelationshipType
    {
      get
      {
        return this._RelationshipType;
      }
      set
      {
        // Enum != compares the underlying numeric values, so any two names that share one value
        // count as equal here.
        if ((this._RelationshipType != value))
        {
          this._RelationshipType = value;
          this.OnPropertyChanged("RelationshipType");
        }
      }
    }

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int _Marker;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _UserName;
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _UserUpName;
    
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private UserRelationshipType _RelationshipType;

  }
}
