/*
 * Plain holder for two float values, PV and CO, with no logic.
 */
namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
    public class CpaTrendValues
    {

        public float PV { get; set; }

        public float CO { get; set; }
    }
}
