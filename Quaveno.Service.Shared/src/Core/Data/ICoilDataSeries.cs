/*
 * Reads measurements recorded for one coil, chosen by entryCoilId, filtered by a position range or
 * a time range. It also reads extremes of a measurement and the largest distance.
 */
using Quaveno.Service.Shared.Common;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Quaveno.Service.Shared.Core.Data
{
  public interface ICoilDataSeries
  {
    /// <summary>
    /// Filters by position, yet each point's X is a DateTime and its Y pairs the value with a
    /// status string.
    /// </summary>
    Task<IEnumerable<Xy<DateTime, (double measurement, string status)>>> GetValuesAsync(int entryCoilId, string measurement, double startPosition, double endPosition, CancellationToken ct = default);
    /// <summary>
    /// Takes several measurement names in one call and returns MultiMeasurementsValueResult items
    /// instead of Xy pairs.
    /// </summary>
    Task<IEnumerable<MultiMeasurementsValueResult>> GetValuesAsync(int entryCoilId, string[] measurements, double startPosition, double endPosition, CancellationToken ct = default);
    Task<IEnumerable<Xy<DateTime, (double measurement, string status)>>> GetValuesAsync(int entryCoilId, string measurement, DateTime start, DateTime end, CancellationToken ct = default);
    Task<double> GetMaxValueAsync(int entryCoilId, string measurement, CancellationToken ct = default);
    Task<double> GetMinValueAsync(int entryCoilId, string measurement, CancellationToken ct = default);
    /// <summary>
    /// Takes no measurement name, so the distance is per coil.
    /// </summary>
    Task<double> GetMaxDistanceAsync(int entryCoilId, CancellationToken ct = default);
  }
}
