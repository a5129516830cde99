/*
 * Assigns a sensor axis X, Y or Z to each orientation: axial, horizontal and vertical.
 */
namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
    public interface IAxisOrientationMapping
    {
        VibrationAxis Axial { get; set; }

        VibrationAxis Horizontal { get; set; }

        VibrationAxis Vertical { get; set; }
    }
}
