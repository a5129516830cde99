using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using System;

namespace Quaveno.Service.Shared.Meeting
{
  /// <summary>
  /// DataContract makes serialization opt-in: only members marked DataMember are written, and here
  /// that is each public property, not the private fields, so reading data back goes through the
  /// setters.
  /// </summary>
  [System.Runtime.Serialization.DataContract]
  public class MeetingDTO : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
  {
    #region Custom Implementation


    #endregion Custom Implementation

    #region Persisted properties

    /// <summary>
    ///     A value indicating the identifier of the meeting.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
    public int ID
    {
      // ID is 0 on a new instance until a value is assigned.
      get => _id;
      set
      {
        // Re-assigning the same value, for example 5 over 5, skips both the store and the
        // notification, so listeners only hear of real changes.
        if (_id != value)
        {
          _id = value;
          // The string must match the property name exactly; a property renamed without updating
          // this literal would keep notifying under the old name.
          OnPropertyChanged("ID");
        }
      }
    }

    /// <summary>
    ///     A value indicating the name of the meeting.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = false)]
    [System.Runtime.Serialization.DataMember]
    [System.ComponentModel.DataAnnotations.Display(Name = "Title", ResourceType = typeof(GalraTec.Strings))]
    [System.ComponentModel.DataAnnotations.MaxLength(100)]
    public string Name
    {
      get => _name;
      set
      {
        // Ordinal comparison is exact and case-sensitive, so "Review" over "review" counts as a
        // change and notifies, and so does "" over null. The setter stores any string; the
        // Required and MaxLength(100) limits are only attributes here, and Required with
        // AllowEmptyStrings off rejects null, empty and whitespace-only text.
        if (!string.Equals(_name, value, System.StringComparison.Ordinal))
        {
          _name = value;
          OnPropertyChanged("Name");
        }
      }
    }

    /// <summary>
    ///     A value indicating the type of the meeting.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [NonDefaultRequired]
    [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false, Name = "MeetingType", ResourceType = typeof(GalraTec.Strings))]
    public int MeetingTypeID
    {
      get => _meetingTypeID;
      set
      {
        if (_meetingTypeID != value)
        {
          _meetingTypeID = value;
          OnPropertyChanged("MeetingTypeID");
        }
      }
    }

    /// <summary>
    ///     A value indicating the name of the type of the meeting.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.ComponentModel.DataAnnotations.Display(Name = "MeetingType", ResourceType = typeof(GalraTec.Strings))]
    public string MeetingTypeName
    {
      get => _meetingTypeName;
      set
      {
        // MeetingTypeName carries no Required or length attribute, so null is a valid value.
        if (!string.Equals(_meetingTypeName, value, System.StringComparison.Ordinal))
        {
          _meetingTypeName = value;
          OnPropertyChanged("MeetingTypeName");
        }
      }
    }

    /// <summary>
    ///     A value indicating the start date of the meeting.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [NonDefaultRequired]
    [System.ComponentModel.DataAnnotations.Display(Name = "StartTimestamp", ResourceType = typeof(GalraTec.Strings))]
    public DateTime ScheduledStartTimestamp
    {
      get => _scheduledStartTimestamp;
      set
      {
        // DateTime equality compares ticks only and ignores Kind, so assigning the same instant
        // with a different Kind, for example Utc over Unspecified with equal ticks, neither stores
        // the new Kind nor notifies.
        if (!DateTime.Equals(_scheduledStartTimestamp, value))
        {
          _scheduledStartTimestamp = value;
          // Only this property's name is raised, even though ScheduledEndTimestamp's attribute
          // refers to this start value; no notification for the end property comes from moving the
          // start.
          OnPropertyChanged("ScheduledStartTimestamp");
        }
      }
    }

    /// <summary>
    ///     A value indicating the end date of the meeting.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [NonDefaultRequired]
    [GreaterThan("ScheduledStartTimestamp", "ScheduledEndTimestamp", IgnoreDefault = false)]
    [System.ComponentModel.DataAnnotations.Display(Name = "EndTimestamp", ResourceType = typeof(GalraTec.Strings))]
    public DateTime ScheduledEndTimestamp
    {
      get => _scheduledEndTimestamp;
      set
      {
        // Same ticks-only comparison as the start timestamp; the GreaterThan attribute on this
        // property names both scheduled properties, and it sits on the end property alone.
        if (!DateTime.Equals(_scheduledEndTimestamp, value))
        {
          _scheduledEndTimestamp = value;
          OnPropertyChanged("ScheduledEndTimestamp");
        }
      }
    }

    /// <summary>
    ///     A value indicating the meeting leader.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [NonDefaultRequired]
    [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false, Name = "Leader", ResourceType = typeof(GalraTec.Strings))]
    public int LeaderID
    {
      get => _leaderID;
      set
      {
        // LeaderID defaults to 0 and is hidden from generated fields; LeaderName shows under the
        // same "Leader" key.
        if (_leaderID != value)
        {
          _leaderID = value;
          OnPropertyChanged("LeaderID");
        }
      }
    }

    /// <summary>
    ///     A value indicating the meeting leader.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.ComponentModel.DataAnnotations.Display(Name = "Leader", ResourceType = typeof(GalraTec.Strings))]
    public string LeaderName
    {
      get => _leaderName;
      set
      {
        // Case-sensitive comparison as with Name; no attribute requires a leader name.
        if (!string.Equals(_leaderName, value, System.StringComparison.Ordinal))
        {
          _leaderName = value;
          OnPropertyChanged("LeaderName");
        }
      }
    }

    /// <summary>
    ///     A value indicating the location of the meeting.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.ComponentModel.DataAnnotations.MaxLength(50)]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = false)]
    [System.ComponentModel.DataAnnotations.Display(Name = "Location", ResourceType = typeof(GalraTec.Strings))]
    public string Location
    {
      get => _location;
      set
      {
        // Location is required like Name but limited to 50 characters, so a 51-character value
        // fails validation although the setter still stores it.
        if (!string.Equals(_location, value, System.StringComparison.Ordinal))
        {
          _location = value;
          OnPropertyChanged("Location");
        }
      }
    }

    /// <summary>
    ///     A value indicating things to bring
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.ComponentModel.DataAnnotations.MaxLength(2000)]
    [System.ComponentModel.DataAnnotations.Display(Name = "BringRead", ResourceType = typeof(GalraTec.Strings))]
    public string BringRead
    {
      get => _bringRead;
      set
      {
        // Optional text up to 2000 characters; null passes because no Required attribute is
        // declared.
        if (!string.Equals(_bringRead, value, System.StringComparison.Ordinal))
        {
          _bringRead = value;
          OnPropertyChanged("BringRead");
        }
      }
    }

    /// <summary>
    ///     A value indicating if the meeting is public, private or confidential.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.ComponentModel.DataAnnotations.Display(Name = "Privacy", ResourceType = typeof(GalraTec.Strings))]
    public Privacy Privacy
    {
      get => _privacy;
      set
      {
        // Enum comparison is by underlying value; the setter accepts any value cast to Privacy,
        // including one with no named member, and a new instance holds the enum's zero value.
        if (_privacy != value)
        {
          _privacy = value;
          OnPropertyChanged("Privacy");
        }
      }
    }

    /// <summary>
    ///     A value indicating the meeting preparation.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.ComponentModel.DataAnnotations.MaxLength(2000)]
    [System.ComponentModel.DataAnnotations.Display(Name = "Preparation", ResourceType = typeof(GalraTec.Strings))]
    public string Preparation
    {
      get => _preparation;
      set
      {
        // Same optional, 2000-character pattern as BringRead.
        if (!string.Equals(_preparation, value, System.StringComparison.Ordinal))
        {
          _preparation = value;
          OnPropertyChanged("Preparation");
        }
      }
    }

    /// <summary>
    ///     A value indicating the meeting summary.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.ComponentModel.DataAnnotations.MaxLength(2000)]
    [System.ComponentModel.DataAnnotations.Display(Name = "Summary", ResourceType = typeof(GalraTec.Strings))]
    public string Summary
    {
      get => _summary;
      set
      {
        // Same optional, 2000-character pattern; Summary is independent of Preparation.
        if (!string.Equals(_summary, value, System.StringComparison.Ordinal))
        {
          _summary = value;
          OnPropertyChanged("Summary");
        }
      }
    }

    /// <summary>
    ///     A value indicating the start date of the meeting.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.ComponentModel.DataAnnotations.Display(Name = "Status", ResourceType = typeof(GalraTec.Strings))]
    public DateTime? RealStartTimestamp
    {
      get => _realStartTimestamp;
      set
      {
        // Both arguments are DateTime?, so the call resolves to object.Equals on boxed values:
        // null over null is equal and silent, a value over null differs, and two values compare by
        // ticks only. Reading through the property returns the same field as reading it directly.
        if (!DateTime.Equals(RealStartTimestamp, value))
        {
          _realStartTimestamp = value;
          OnPropertyChanged("RealStartTimestamp");
        }
      }
    }

    /// <summary>
    ///     A value indicating the end date of the meeting.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.ComponentModel.DataAnnotations.Display(Name = "Status", ResourceType = typeof(GalraTec.Strings))]
    public DateTime? RealEndTimestamp
    {
      get => _realEndTimestamp;
      set
      {
        // Same nullable comparison as RealStartTimestamp; unlike the scheduled pair, no attribute
        // relates this end to the real start.
        if (!DateTime.Equals(RealEndTimestamp, value))
        {
          _realEndTimestamp = value;
          OnPropertyChanged("RealEndTimestamp");
        }
      }
    }

    /// <summary>
    ///     A value indicating the meeting status.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.ComponentModel.DataAnnotations.Display(Name = "Status", ResourceType = typeof(GalraTec.Strings))]
    public Status Status
    {
      get => _status;
      set
      {
        // Status compares by underlying enum value, with the same lack of range checking as
        // Privacy.
        if (_status != value)
        {
          _status = value;
          OnPropertyChanged("Status");
        }
      }
    }

    /// <summary>
    ///     A value indicating the identifier of the person who has provided the latest edit to the meeting.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false, Name = "EditedBy", ResourceType = typeof(GalraTec.Strings))]
    public int EditedBy
    {
      get => _editedBy;
      set
      {
        // EditedBy is an int defaulting to 0 and hidden from generated fields; EditedByName is
        // shown under the same key.
        if (_editedBy != value)
        {
          _editedBy = value;
          OnPropertyChanged("EditedBy");
        }
      }
    }

    /// <summary>
    ///     A value indicating the name of the person who has provided the latest edit to the meeting.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.ComponentModel.DataAnnotations.Display(Name = "EditedBy", ResourceType = typeof(GalraTec.Strings))]
    public string EditedByName
    {
      get => _editedByName;
      set
      {
        // Ordinal, case-sensitive comparison; the name is set separately from EditedBy.
        if (!string.Equals(_editedByName, value, System.StringComparison.Ordinal))
        {
          _editedByName = value;
          OnPropertyChanged("EditedByName");
        }
      }
    }

    /// <summary>
    ///     A value indicating the time of the latest edit to the meeting.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.ComponentModel.DataAnnotations.Display(Name = "EditedTimestamp", ResourceType = typeof(GalraTec.Strings))]
    public DateTime EditedTimestamp
    {
      get => _editedTimestamp;
      set
      {
        // Not nullable, so a meeting never stamped reads DateTime.MinValue; comparison ignores
        // Kind as with the scheduled times.
        if (!DateTime.Equals(_editedTimestamp, value))
        {
          _editedTimestamp = value;
          OnPropertyChanged("EditedTimestamp");
        }
      }
    }

    /// <summary>
    ///     A value indicating if the meeting is archived.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.ComponentModel.DataAnnotations.Display(Name = "Archived", ResourceType = typeof(GalraTec.Strings))]
    public bool IsArchived
    {
      get => _isArchived;
      set
      {
        // IsArchived is false on a new instance; only a real flip from false to true or back
        // notifies.
        if (_isArchived != value)
        {
          _isArchived = value;
          OnPropertyChanged("IsArchived");
        }
      }
    }

    /// <summary>
    ///     A value indicating the rating of the meeting.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false, Name = "Rating", ResourceType = typeof(GalraTec.Strings))]
    public RatingMEE Rating
    {
      get => _rating;
      set
      {
        // object.Equals treats null over null as equal and otherwise calls the stored object's
        // Equals, so without an override in RatingMEE two separate instances with the same
        // contents count as different and notify. Changing members of the stored object afterwards
        // does not pass through this setter and raises nothing from here.
        if (!object.Equals(_rating, value))
        {
          _rating = value;
          OnPropertyChanged("Rating");
        }
      }
    }

    /// <summary>
    ///     A value indicating the optional dimension 1 value.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false, Name = "Dimension1", ResourceType = typeof(GalraTec.Strings))]
    public int? Dimension1Id
    {
      get => _dimension1Id;
      set
      {
        // int? arguments make this resolve to object.Equals on boxed values: null over null is
        // silent, 3 over null notifies, and 3 over 3 is silent.
        if (!int.Equals(Dimension1Id, value))
        {
          _dimension1Id = value;
          OnPropertyChanged("Dimension1Id");
        }
      }
    }

    /// <summary>
    ///     A value indicating the name of the dimension 1 value.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.ComponentModel.DataAnnotations.Display(Name = "Dimension1", ResourceType = typeof(GalraTec.Strings))]
    public string Dimension1Name
    {
      get => _dimension1Name;
      set
      {
        // Case-sensitive comparison; this name and Dimension1Id are set independently.
        if (!string.Equals(_dimension1Name, value, System.StringComparison.Ordinal))
        {
          _dimension1Name = value;
          OnPropertyChanged("Dimension1Name");
        }
      }
    }

    /// <summary>
    ///     A value indicating the optional dimension 2 value.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false, Name = "Dimension2", ResourceType = typeof(GalraTec.Strings))]
    public int? Dimension2Id
    {
      get => _dimension2Id;
      set
      {
        // Same nullable comparison as Dimension1Id; null means no dimension 2 value is set.
        if (!int.Equals(Dimension2Id, value))
        {
          _dimension2Id = value;
          OnPropertyChanged("Dimension2Id");
        }
      }
    }

    /// <summary>
    ///     A value indicating the name of the dimension 2 value.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.ComponentModel.DataAnnotations.Display(Name = "Dimension2", ResourceType = typeof(GalraTec.Strings))]
    public string Dimension2Name
    {
      get => _dimension2Name;
      set
      {
        // Same ordinal pattern as Dimension1Name.
        if (!string.Equals(_dimension2Name, value, System.StringComparison.Ordinal))
        {
          _dimension2Name = value;
          OnPropertyChanged("Dimension2Name");
        }
      }
    }

    /// <summary>
    ///     A value indicating the optional dimension 3 value.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false, Name = "Dimension3", ResourceType = typeof(GalraTec.Strings))]
    public int? Dimension3Id
    {
      get => _dimension3Id;
      set
      {
        // Same nullable comparison; 0 is a distinct non-null value and differs from null.
        if (!int.Equals(Dimension3Id, value))
        {
          _dimension3Id = value;
          OnPropertyChanged("Dimension3Id");
        }
      }
    }

    /// <summary>
    ///     A value indicating the name of the dimension 3 value.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.ComponentModel.DataAnnotations.Display(Name = "Dimension3", ResourceType = typeof(GalraTec.Strings))]
    public string Dimension3Name
    {
      get => _dimension3Name;
      set
      {
        // Same ordinal pattern as the other dimension names.
        if (!string.Equals(_dimension3Name, value, System.StringComparison.Ordinal))
        {
          _dimension3Name = value;
          OnPropertyChanged("Dimension3Name");
        }
      }
    }

    /// <summary>
    /// A value indicating the optional dimension 4 value.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false, Name = "Dimension4", ResourceType = typeof(GalraTec.Strings))]
    public int? Dimension4Id
    {
      get => _dimension4Id;
      set
      {
        // Same nullable comparison as the other dimension identifiers.
        if (!int.Equals(Dimension4Id, value))
        {
          _dimension4Id = value;
          OnPropertyChanged("Dimension4Id");
        }
      }
    }

    /// <summary>
    /// A value indicating the name of the dimension 4 value.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.ComponentModel.DataAnnotations.Display(Name = "Dimension4", ResourceType = typeof(GalraTec.Strings))]
    public string Dimension4Name
    {
      get => _dimension4Name;
      set
      {
        // Same ordinal pattern; null and "" count as different values.
        if (!string.Equals(_dimension4Name, value, System.StringComparison.Ordinal))
        {
          _dimension4Name = value;
          OnPropertyChanged("Dimension4Name");
        }
      }
    }

    /// <summary>
    ///     A value indicating the optional dimension 5 value.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false, Name = "Dimension5", ResourceType = typeof(GalraTec.Strings))]
    public int? Dimension5Id
    {
      get => _dimension5Id;
      set
      {
        // Same nullable comparison; the dimensions are five separate field pairs, not a
        // collection, so each is read and set on its own.
        if (!int.Equals(Dimension5Id, value))
        {
          _dimension5Id = value;
          OnPropertyChanged("Dimension5Id");
        }
      }
    }

    /// <summary>
    /// A value indicating the name of the dimension 5 value.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.ComponentModel.DataAnnotations.Display(Name = "Dimension5", ResourceType = typeof(GalraTec.Strings))]
    public string Dimension5Name
    {
      get => _dimension5Name;
      set
      {
        // Same ordinal pattern as the other dimension names.
        if (!string.Equals(_dimension5Name, value, System.StringComparison.Ordinal))
        {
          _dimension5Name = value;
          OnPropertyChanged("Dimension5Name");
        }
      }
    }

    /// <summary>
    ///     A value indicating the optional hierarchical structure association.
    /// </summary>
    [System.Runtime.Serialization.DataMember]
    [System.ComponentModel.DataAnnotations.Display(Name = "HierarchicalStructure", ResourceType = typeof(GalraTec.Strings))]
    public int? HierarchyID
    {
      get => _hierarchyID;
      set
      {
        if (!int.Equals(HierarchyID, value))
        {
          _hierarchyID = value;
          OnPropertyChanged("HierarchyID");
        }
      }
    }
    #endregion Persisted properties

    #region Backing fields

    /// <summary>
    /// DebuggerBrowsable Never hides each backing field from debugger variable windows, so every
    /// value shows once, under its property.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int _id;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _name;
    /// <summary>
    /// MeetingTypeID, LeaderID and EditedBy fields default to 0, the value the NonDefaultRequired
    /// attribute is named after.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int _meetingTypeID;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _meetingTypeName;
    /// <summary>
    /// Both scheduled fields start at DateTime.MinValue on a new instance.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private DateTime _scheduledStartTimestamp;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private DateTime _scheduledEndTimestamp;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int _leaderID;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _leaderName;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _location;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _bringRead;
    /// <summary>
    /// Starts at the Privacy enum's zero value.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Privacy _privacy;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _preparation;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _summary;
    /// <summary>
    /// Both real timestamp fields start as null, unlike the scheduled ones.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private DateTime? _realStartTimestamp;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private DateTime? _realEndTimestamp;
    /// <summary>
    /// Starts at the Status enum's zero value.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Status _status;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int _editedBy;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _editedByName;
    /// <summary>
    /// Starts at DateTime.MinValue until a stamp is assigned.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private DateTime _editedTimestamp;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private bool _isArchived;
    /// <summary>
    /// Holds a reference, null until a rating is assigned.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private RatingMEE _rating;
    /// <summary>
    /// Each dimension identifier field starts as null, and each name field as null.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int? _dimension1Id;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _dimension1Name;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int? _dimension2Id;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _dimension2Name;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int? _dimension3Id;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _dimension3Name;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int? _dimension4Id;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _dimension4Name;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int? _dimension5Id;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _dimension5Name;
    /// <summary>
    /// Starts as null; no hierarchy association is set on a new instance.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int? _hierarchyID;

    #endregion Backing fields
  }
}
