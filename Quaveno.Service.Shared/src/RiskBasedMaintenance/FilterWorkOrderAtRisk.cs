/*
 * Plain holder for two filter sets: float priorities and revision strings.
 */
using System.Collections.Generic;

namespace Quaveno.Service.Shared.RiskBasedMaintenance {
  public class FilterWorkOrderAtRisk {
    public IEnumerable<float> Priorities { get; set; }
    public IEnumerable<string> Revisions { get; set; }
  }
}
