/*
 * Holds a numeric limit value together with its tooltip text.
 */
namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
    public class LimitInfo
    {
        public double Value { get; set; }
        public string ToolTip { get; set; }
    }
}
