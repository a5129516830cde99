/*
 * Lists sensor kinds; the only member is 0, which is the enum's default.
 */
namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    public enum SensorType
    {
        RalronixVibe = 0
    }
}
