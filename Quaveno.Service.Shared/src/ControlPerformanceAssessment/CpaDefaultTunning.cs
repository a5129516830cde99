/*
 * Holds one area, by id and name, with a count of loops.
 */
namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
    public class CpaDefaultTunning
    {
        public int IdArea { get; set; }

        public string Area { get; set; }

        public int CountLoopsInDefaultTunning { get; set; }
    }
}
