using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using System;

namespace Quaveno.Service.Shared.Meeting
{
  /// <summary>
  /// Serialized through data-contract rules, so only members marked DataMember travel over the
  /// wire. The base class supplies validation and change notification; every setter below raises
  /// OnPropertyChanged only when the stored value actually differs, so assigning the same value
  /// twice produces no event.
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
      get => gol;
      set
      {
        // The check against the current value prevents repeated notifications, for example when a
        // deserializer or a binding writes back a value that has not changed.
        if (gol != value)
        {
          gol = value;
          // The property name is passed as a literal. Renaming the property without updating this
          // string would notify listeners about a name that no longer exists.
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
      get => gom;
      set
      {
        // Comparison is ordinal, so a change of letter case alone ("Review" to "review") counts as
        // a change and raises a notification. Null and empty are different values here, although
        // the Required attribute rejects both during validation.
        if (!string.Equals(gom, value, System.StringComparison.Ordinal))
        {
          gom = value;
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
      get => gon;
      set
      {
        // The type is carried both as an identifier and as a display name in MeetingTypeName.
        // Setting one never updates the other; callers keep the pair consistent.
        if (gon != value)
        {
          gon = value;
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
      get => goo;
      set
      {
        // This name and the similar Name fields below only mirror data for display. They carry no
        // Required attribute, so null passes validation.
        if (!string.Equals(goo, value, System.StringComparison.Ordinal))
        {
          goo = value;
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
      get => gop;
      set
      {
        // DateTime equality compares ticks only, so a value that differs solely in DateTimeKind
        // (Utc versus Local with the same ticks) is treated as unchanged, and no notification is
        // raised.
        if (!DateTime.Equals(gop, value))
        {
          gop = value;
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
      get => goq;
      set
      {
        // The GreaterThan attribute ties this end time to ScheduledStartTimestamp and is set not
        // to ignore default values. Changing either timestamp can therefore alter whether this
        // property validates, even though only this property carries the rule.
        if (!DateTime.Equals(goq, value))
        {
          goq = value;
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
      get => gor;
      set
      {
        // The leader is stored as an identifier, with LeaderName as its display counterpart. Both
        // are set independently.
        if (gor != value)
        {
          gor = value;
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
      get => gos;
      set
      {
        if (!string.Equals(gos, value, System.StringComparison.Ordinal))
        {
          gos = value;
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
      get => got;
      set
      {
        // Location is required and limited to 50 characters. The limit is checked only when the
        // model is validated, not in this setter, so longer text is stored and announced first.
        if (!string.Equals(got, value, System.StringComparison.Ordinal))
        {
          got = value;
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
      get => gou;
      set
      {
        // The 2000-character limit applies at validation time only, as with the other long text
        // fields.
        if (!string.Equals(gou, value, System.StringComparison.Ordinal))
        {
          gou = value;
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
      get => gov;
      set
      {
        // An enum comparison. Any integer cast to Privacy is accepted here because nothing
        // restricts the value to the defined members.
        if (gov != value)
        {
          gov = value;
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
      get => gow;
      set
      {
        if (!string.Equals(gow, value, System.StringComparison.Ordinal))
        {
          gow = value;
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
      get => gox;
      set
      {
        if (!string.Equals(gox, value, System.StringComparison.Ordinal))
        {
          gox = value;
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
      get => goy;
      set
      {
        // This compares through the property rather than the field. Because the arguments are
        // nullable, the call binds to the object overload: null to null is no change, null to a
        // value is a change, and equal ticks are no change.
        if (!DateTime.Equals(RealStartTimestamp, value))
        {
          goy = value;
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
      get => goz;
      set
      {
        // The same nullable comparison as RealStartTimestamp. Nothing here orders the real end
        // after the real start, unlike the scheduled pair.
        if (!DateTime.Equals(RealEndTimestamp, value))
        {
          goz = value;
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
      get => gpa;
      set
      {
        // Status, like Privacy, is an enum stored without range checks.
        if (gpa != value)
        {
          gpa = value;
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
      get => gpb;
      set
      {
        // The editor's identifier and name, and the edit timestamp, are separate properties. Each
        // raises its own notification, so a full edit update produces up to three events.
        if (gpb != value)
        {
          gpb = value;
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
      get => gpc;
      set
      {
        if (!string.Equals(gpc, value, System.StringComparison.Ordinal))
        {
          gpc = value;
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
      get => gpd;
      set
      {
        // Edit times compare by ticks, so a Kind-only difference is not reported.
        if (!DateTime.Equals(gpd, value))
        {
          gpd = value;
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
      get => gpe;
      set
      {
        // Archiving is a plain flag here. Nothing in this class prevents further edits once it is
        // true.
        if (gpe != value)
        {
          gpe = value;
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
      get => gpf;
      set
      {
        // The static object.Equals is null-safe, so it handles null on either side. For a non-null
        // Rating it relies on that type's Equals, which is reference equality unless the type
        // overrides it; a new but identical instance may then count as a change.
        if (!object.Equals(gpf, value))
        {
          gpf = value;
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
      get => gpg;
      set
      {
        // int.Equals with nullable arguments binds to the object overload after boxing. Null to
        // null is no change; null to 0 is a change, so 0 and "no dimension" stay distinct.
        if (!int.Equals(Dimension1Id, value))
        {
          gpg = value;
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
      get => gph;
      set
      {
        // The dimension name is not cleared when Dimension1Id becomes null. Callers keep both in
        // step.
        if (!string.Equals(gph, value, System.StringComparison.Ordinal))
        {
          gph = value;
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
      get => gpi;
      set
      {
        // This uses the same nullable comparison as Dimension1Id; all five dimensions behave
        // identically.
        if (!int.Equals(Dimension2Id, value))
        {
          gpi = value;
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
      get => gpj;
      set
      {
        if (!string.Equals(gpj, value, System.StringComparison.Ordinal))
        {
          gpj = value;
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
      get => gpk;
      set
      {
        // This uses the same nullable comparison as Dimension1Id.
        if (!int.Equals(Dimension3Id, value))
        {
          gpk = value;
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
      get => gpl;
      set
      {
        if (!string.Equals(gpl, value, System.StringComparison.Ordinal))
        {
          gpl = value;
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
      get => gpm;
      set
      {
        // This uses the same nullable comparison as Dimension1Id.
        if (!int.Equals(Dimension4Id, value))
        {
          gpm = value;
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
      get => gpn;
      set
      {
        if (!string.Equals(gpn, value, System.StringComparison.Ordinal))
        {
          gpn = value;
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
      get => gpo;
      set
      {
        // This uses the same nullable comparison as Dimension1Id.
        if (!int.Equals(Dimension5Id, value))
        {
          gpo = value;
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
      get => gpp;
      set
      {
        if (!string.Equals(gpp, value, System.StringComparison.Ordinal))
        {
          gpp = value;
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
      get => gpq;
      set
      {
        // Null means no hierarchy link. Unlike the dimensions, this link has no paired name
        // property.
        if (!int.Equals(HierarchyID, value))
        {
          gpq = value;
          OnPropertyChanged("HierarchyID");
        }
      }
    }
    #endregion Persisted properties

    #region Backing fields

    /// <summary>
    /// Backing fields are hidden from the debugger, so only the named properties appear when an
    /// instance is inspected. Each field is read and written solely by the property above it.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int gol;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string gom;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int gon;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string goo;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private DateTime gop;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private DateTime goq;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int gor;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string gos;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string got;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string gou;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Privacy gov;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string gow;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string gox;
    /// <summary>
    /// Nullable fields are used so that "not yet happened" can be represented without a sentinel
    /// date.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private DateTime? goy;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private DateTime? goz;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private Status gpa;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int gpb;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string gpc;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private DateTime gpd;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private bool gpe;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private RatingMEE gpf;
    /// <summary>
    /// Dimension identifiers are nullable because each of the five dimensions is optional.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int? gpg;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string gph;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int? gpi;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string gpj;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int? gpk;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string gpl;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int? gpm;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string gpn;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int? gpo;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string gpp;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int? gpq;

    #endregion Backing fields
  }
}
