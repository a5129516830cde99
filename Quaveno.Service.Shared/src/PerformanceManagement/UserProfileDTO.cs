/*
 * Bundles one UserProfile with its UserProfileSkill entries into a single data contract, with the
 * profile serialized first at order 0 and the skills second. Both setters use static
 * object.Equals, which treats two nulls or the same reference as equal and otherwise defers to the
 * stored instance's Equals, before assigning and calling OnPropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;


namespace Quaveno.Service.Shared.PerformanceManagement
{
  [DataContract]
  public class UserProfileDTO : DataValidatingModel
  {
    [DataMember(Order = 0)]
    public UserProfile UserProfile
    {
      get
      {
        return this._UserProfile;
      }
      set
      {
        if ((object.Equals(this._UserProfile, value) == false))
        {          
          this._UserProfile = value;
          this.OnPropertyChanged("UserProfile");
        }
      }
    }

    [DataMember(Order = 1)]
    public IEnumerable<UserProfileSkill> UserProfileSkills
    {
      get
      {
        return this._UserProfileSkills;
      }
      set
      {
        if (object.Equals(this.UserProfileSkills, value) == false)
        {
          // The sequence is stored as given and not enumerated here, so a deferred query runs only
          // when something reads or serializes it.
          this._UserProfileSkills = value;
          this.OnPropertyChanged("UserProfileSkills");
        }
      }
    }

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private UserProfile _UserProfile;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private IEnumerable<UserProfileSkill> _UserProfileSkills;
  }
}
