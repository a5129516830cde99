using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Core.Historian {
  /// <summary>
  /// NaN defaults let statistics that were never computed be told apart from a real zero; test them
  /// with double.IsNaN, since NaN == NaN is false. The nullable gaps also start as NaN rather than
  /// null, so readers must handle both. GoodQualityPerformance starts true.
  /// </summary>
  public class PerformanceValue {
    /// <summary>
    /// Aggregated value.
    /// </summary>
    public double Value { get; set; } = double.NaN;

    /// <summary>
    /// Gets or sets the statistical average that this data point resulted from.
    /// </summary>
    public double Average { get; set; } = double.NaN;

    /// <summary>
    /// Gets or sets the statistical Standard Deviation that this data point resulted from.
    /// </summary>
    public double StandardDeviation { get; set; } = double.NaN;

    /// <summary>
    /// Gets or sets the statistical Minimum value that this data point resulted from.
    /// </summary>
    public double Minimum { get; set; } = double.NaN;

    /// <summary>
    /// Gets or sets the statistical Maximum value that this data point resulted from.
    /// </summary>
    public double Maximum { get; set; } = double.NaN;

    /// <summary>
    /// Gets or sets the absolute value of the opportunity gap.
    /// </summary>
    public double? AbsOpportunityGap { get; set; } = double.NaN;

    /// <summary>
    /// Gets or sets the normalized opportunity gap.
    /// </summary>
    public double? NormalOpportunityGap { get; set; } = double.NaN;

    /// <summary>
    /// Gets or sets a value indicating whether the resulting query contained ProcessDB.Quality.Good throughout all data.
    /// This flag is used to indicate that the resulting data was taken during a stable (normal) operation.
    /// </summary>
    public bool GoodQualityPerformance { get; set; } = true;
  }
}
