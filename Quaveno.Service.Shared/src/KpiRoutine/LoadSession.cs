/*
 * Plain settable values: Id, IdDataCollector, PreprocessingMode, two flags and a KpiType, with no
 * checks or change notification.
 */
namespace Quaveno.Service.Shared.KpiRoutine
{
    public class LoadSession
    {
        public int Id { get; set; }

        public int IdDataCollector { get; set; }

        public int PreprocessingMode { get; set; }

        public bool ResetEnabled { get; set; }

        public bool ConsolidateEnabled { get; set; }

        public KpiType KpiType { get; set; }
    }
}
