using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Meeting {
	/// <summary>
	/// An objective belongs to one meeting through MeetingID, and the base class supplies
	/// validation and change notification. The setters follow the same pattern as MeetingDTO: a
	/// notification is raised only when the stored value actually changes.
	/// </summary>
	public class ObjectiveDTO : DataValidatingModel, IEntity, IEntity<int> {

		#region Custom Implementation
		#endregion Custom Implementation

    #region Persisted properties

    /// <summary>
    ///     A value indicating the identifier of the objective.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
    public int ID {
      get => _id;
      set {
        // The notification is skipped when the identifier is unchanged.
        if (_id != value) {
          _id = value;
          OnPropertyChanged("ID");
        }
      }
    }

    /// <summary>
    ///     A value indicating the identifier of the meeting of this objective.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false, Name = "Meeting", ResourceType = typeof(GalraTec.Strings))]
    public int MeetingID {
      get => _meetingID;
      set {
        // The link to the meeting is a bare identifier. Nothing here checks that the meeting
        // exists.
        if (_meetingID != value) {
          _meetingID = value;
          OnPropertyChanged("MeetingID");
        }
      }
    }

    /// <summary>
    ///     A value indicating the name of the objective.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = false)]
    [System.ComponentModel.DataAnnotations.Display(Name = "Objective", ResourceType = typeof(GalraTec.Strings))]
    [System.ComponentModel.DataAnnotations.MaxLength(100)]
    public string Name {
      get => _name;
      set {
        // Comparison is ordinal, so a case-only edit is reported as a change. Required rejects
        // null and empty at validation time, and MaxLength caps the name at 100 characters.
        if (!string.Equals(_name, value, System.StringComparison.Ordinal)) {
          _name = value;
          OnPropertyChanged("Name");
        }
      }
    }

    /// <summary>
    ///     A value indicating the percentage achieved of the objective.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.ComponentModel.DataAnnotations.Required]
    [System.ComponentModel.DataAnnotations.Display(Name = "Achieved", ResourceType = typeof(GalraTec.Strings))]
    public float Achieved {
      // Described as a percentage, yet no range is enforced, so values such as -5 or 250 are
      // stored as given. Required has no effect on a non-nullable float, which always holds a
      // value.
      get => _achieved;
      set {
        // An exact float comparison. NaN never equals itself, so assigning NaN raises a
        // notification every time, even when NaN is already stored.
        if (_achieved != value) {
          _achieved = value;
          OnPropertyChanged("Achieved");
        }
      }
    }

    /// <summary>
    ///     A value indicating if the objective is archived.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.ComponentModel.DataAnnotations.Display(Name = "Archived", ResourceType = typeof(GalraTec.Strings))]
    public bool IsArchived {
      get => _isArchived;
      set {
        // The archived flag is independent of the parent meeting's own IsArchived.
        if (_isArchived != value) {
          _isArchived = value;
          OnPropertyChanged("IsArchived");
        }
      }
    }

    /// <summary>
    ///     A value indicating the identifier of the person who has provided the latest edit to the objective.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false, Name = "EditedBy", ResourceType = typeof(GalraTec.Strings))]
    public int EditedBy {
      get => _editedBy;
      set {
        // The editor identifier and name are set independently, as in MeetingDTO.
        if (_editedBy != value) {
          _editedBy = value;
          OnPropertyChanged("EditedBy");
        }
      }
    }

    /// <summary>
    ///     A value indicating the name of the person who has provided the latest edit to the objective.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.ComponentModel.DataAnnotations.Display(Name = "EditedBy", ResourceType = typeof(GalraTec.Strings))]
    public string EditedByName {
      get => _editedByName;
      set {
        if (!string.Equals(_editedByName, value, System.StringComparison.Ordinal)) {
          _editedByName = value;
          OnPropertyChanged("EditedByName");
        }
      }
    }

    /// <summary>
    ///     A value indicating the time of the latest edit to the objective.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.ComponentModel.DataAnnotations.Display(Name = "EditedTimestamp", ResourceType = typeof(GalraTec.Strings))]
    public System.DateTime EditedTimestamp {
      get => _editedTimestamp;
      set {
        // The edit time compares by ticks only, ignoring DateTimeKind.
        if (!System.DateTime.Equals(_editedTimestamp, value)) {
          _editedTimestamp = value;
          OnPropertyChanged("EditedTimestamp");
        }
      }
    }
    #endregion Persisted properties

    #region Backing fields

    /// <summary>
    /// Hidden from the debugger, so only the properties are shown when an instance is inspected.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int _id;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int _meetingID;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _name;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private float _achieved;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private bool _isArchived;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int _editedBy;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _editedByName;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.DateTime _editedTimestamp;
    #endregion Backing fields
	}
}
