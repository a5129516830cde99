/*
 * Streams one tag's data between two instants into a caller-supplied Stream. The Flags enum
 * chooses which fields are written.
 */
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Historian;
using System.IO;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Quaveno.Service.Shared.Core.Data
{
  /// <summary>
  /// Each basic member is a single bit, so values combine with |. For example, Timestamp | Status
  /// equals 5.
  /// </summary>
  [Flags]
  public enum StreamContentFormat : byte
  {
    None = 0,
    Timestamp = 1 << 0,
    Value = 1 << 1,
    Status = 1 << 2,
    /// <summary>
    /// Timestamp_Value equals 3 and is the default format of StreamDataAsync.
    /// </summary>
    Timestamp_Value = Timestamp | Value,
  }
  public interface IStreamTimeSeries
  {
    Task StreamDataAsync(Stream stream, int tagID, DateTime start, DateTime end, StreamContentFormat format = StreamContentFormat.Timestamp_Value, CancellationToken ct = default);
  }
}
