using System;

namespace Quaveno.Service.Shared.Core.DataAnalysis {
  /// <summary>
  /// A single analog sample. Timestamp is stored as given, with no conversion to UTC.
  /// </summary>
  public class HistoricalData {
    /// <summary>
    /// The UTC timestamp of the data point.
    /// </summary>
    public DateTime Timestamp { get; set; }

    /// <summary>
    /// The analog data point at the given time.
    /// </summary>
    public double DataPoint { get; set; }
  }
}
