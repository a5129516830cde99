/*
 * Describes an orderable entity holding a rate change. A direction, a start and end range, a
 * holding time and a delta define it.
 */
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.ProductionManagement;

namespace Quaveno.Service.Shared.Core.ProductionManagement.Element
{
  public interface IRateChange<T> : IOrderable, IEntity<T>
  {
    GrowthDirection GrowthDirection { get; set; }
    float RangeStart { get; set; }
    float RangeEnd { get; set; }
    int HoldingTime { get; set; }
    float Delta { get; set; }
  }
}
