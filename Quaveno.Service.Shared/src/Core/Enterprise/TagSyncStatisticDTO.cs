using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Core.Enterprise {
  /// <summary>
  /// Display names are looked up in the Strings resources. AutoGenerateField = false keeps TagID
  /// out of generated views, so ID is the identifier that is shown. Each setter notifies only on an
  /// actual change.
  /// </summary>
  [DataContract]
  public class TagSyncStatisticDTO : DataValidatingModel, IItem {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int id;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string name;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string description;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Guid tagID;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime timestamp;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private TagSyncType syncType;

    /// <summary>
    /// Gets or sets the unique identifier for the tag.
    /// </summary>
    [DataMember]
    [Display(Name = "ID", ResourceType = typeof(Strings))]
    public int ID {
      get => id;
      set {
        if (id == value) {
          return;
        }
        id = value;
        OnPropertyChanged(nameof(ID));
      }
    }

    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    [DataMember]
    [Display(Name = "Tag", ResourceType = typeof(Strings))]
    public string Name {
      get => name;
      set {
        // Ordinal comparison, so a change in letter case alone still raises a notification.
        if (string.Equals(name, value, StringComparison.Ordinal)) {
          return;
        }
        name = value;
        OnPropertyChanged(nameof(Name));
      }
    }

    /// <summary>
    /// Gets or sets the description.
    /// </summary>
    [DataMember]
    [Display(Name = "Description", ResourceType = typeof(Strings))]
    public string Description {
      get => description;
      set {
        if (string.Equals(description, value, StringComparison.Ordinal)) {
          return;
        }
        description = value;
        OnPropertyChanged(nameof(Description));
      }
    }

    /// <summary>
    /// Gets or sets the unique identifier for the tag.
    /// </summary>
    [DataMember]
    [Display(AutoGenerateField = false)]
    public Guid TagID {
      get => tagID;
      set {
        // Guid equality compares the value, so assigning an equal Guid raises no notification.
        if (tagID == value) {
          return;
        }
        tagID = value;
        OnPropertyChanged(nameof(TagID));
      }
    }

    /// <summary>
    /// Gets or sets the timestamp at which this tag was last synced by the calling service.
    /// </summary>
    [DataMember]
    [Display(Name = "LastUpdate", ResourceType = typeof(Strings))]
    public DateTime Timestamp {
      get => timestamp;
      set {
        // DateTime.Equals compares ticks only and ignores Kind, so changing only the Kind of a
        // timestamp with the same ticks is treated as no change.
        if (DateTime.Equals(timestamp, value)) {
          return;
        }
        timestamp = value;
        OnPropertyChanged(nameof(Timestamp));
      }
    }

    /// <summary>
    /// Gets or sets whether the synchronization type by value or by value and timestamp (raw historical data).
    /// </summary>
    [DataMember]
    [Display(Name = "Type", ResourceType = typeof(Strings))]
    public TagSyncType SyncType {
      get => syncType;
      set {
        if (syncType == value) {
          return;
        }
        syncType = value;
        OnPropertyChanged(nameof(SyncType));
      }
    }
  }
}
