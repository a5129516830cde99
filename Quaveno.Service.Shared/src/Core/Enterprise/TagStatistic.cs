using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Core.Enterprise {
  /// <summary>
  /// A plain transfer shape with the same tag, last-sync time and sync type as TagSyncStatisticDTO,
  /// but without change notification or display metadata.
  /// </summary>
  [DataContract]
  public class TagStatistic {
    /// <summary>
    /// Gets or sets the unique identifier for the parameter.
    /// </summary>
    [DataMember]
    public Guid TagID { get; set; }

    /// <summary>
    /// The timestamp at which this tag was last synced by the calling service.
    /// </summary>
    [DataMember]
    public DateTime Timestamp { get; set; }

    /// <summary>
    /// Gets or sets whether the tag should be synced by value or by value and timestamp (raw historical data).
    /// </summary>
    [DataMember]
    public TagSyncType SyncType { get; set; }
  }
}
