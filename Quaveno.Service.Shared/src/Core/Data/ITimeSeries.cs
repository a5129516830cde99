using Quaveno.Service.Shared.Common;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Quaveno.Service.Shared.Historian;

namespace Quaveno.Service.Shared.Core.Data
{
  /// <summary>
  /// Numeric history access per tag id; the WithStatus variants add a nullable status byte to each
  /// point.
  /// </summary>
  public interface ITimeSeries
  {
    /// <summary>
    /// Returns the limits of data available in the history database
    /// </summary>
    Task<Xy<DateTime?, DateTime?>> GetLimitsAsync(int tagID, CancellationToken ct = default);
    Task<IEnumerable<Xy<DateTime, double>>> FetchValuesAsync(int tagID, DateTime start, DateTime end, CancellationToken ct = default);
    /// <summary>
    /// Returns at most count points, taken from the start of the range.
    /// </summary>
    Task<IEnumerable<Xy<DateTime, double>>> FetchFirstAsync(int tagID, DateTime start, DateTime end, int count, CancellationToken ct = default);
    /// <summary>
    /// Has no end bound; reads count points backwards from start.
    /// </summary>
    Task<IEnumerable<Xy<DateTime, double>>> FetchFirstReverseAsync(int tagID, DateTime start, int count, CancellationToken ct = default);
    /// <summary>
    /// Returns at most count points, taken from the end of the range.
    /// </summary>
    Task<IEnumerable<Xy<DateTime, double>>> FetchLastAsync(int tagID, DateTime start, DateTime end, int count, CancellationToken ct = default);
    Task<IEnumerable<Xyz<DateTime, double, byte?>>> FetchValuesWithStatusAsync(int tagID, DateTime start, DateTime end, CancellationToken ct = default);
    Task<IEnumerable<Xyz<DateTime, double, byte?>>> FetchFirstWithStatusAsync(int tagID, DateTime start, DateTime end, int count, CancellationToken ct = default);
    /// <summary>
    /// Status counterpart of FetchFirstReverseAsync.
    /// </summary>
    Task<IEnumerable<Xyz<DateTime, double, byte?>>> FetchFirstReverseWithAsync(int tagID, DateTime start, int count, CancellationToken ct = default);
    Task<IEnumerable<Xyz<DateTime, double, byte?>>> FetchLastWithStatusAsync(int tagID, DateTime start, DateTime end, int count, CancellationToken ct = default);

    /// <summary>
    /// Fetch <c>parameters.Count</c> random values between <c>start</c> and <c>end</c>
    /// </summary>
    ValueTask<IEnumerable<Xy<DateTime, double>>> FetchRandomValuesAsync(int tagID, RandomizedTrendValuesParameters parameters, CancellationToken ct = default);
    /// <summary>
    /// Fetches extra data to keep consistency for line charts
    /// </summary>
    ValueTask<IEnumerable<DataPoint>> GetTrendWithExtraPeriodAsync(int idTag, DateTime start, DateTime end, CancellationToken ct = default);
    /// <summary>
    /// Fetches count of rows in the given interval
    /// </summary>
    Task<int> FetchCountAsync(int tagID, DateTime start, DateTime end, CancellationToken ct = default);
  }
}
