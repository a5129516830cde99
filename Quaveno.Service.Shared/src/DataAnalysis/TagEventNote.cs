/*
 * Pairs one TagEventRecord with a Logbook NoteEditDTO; both are plain settable references, null
 * until assigned.
 */
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Service.Shared.Logbook;

namespace Quaveno.Service.Shared.DataAnalysis
{
    public class TagEventNote
    {
        public TagEventRecord Event { get; set; }

        public Quaveno.Service.Shared.Logbook.NoteEditDTO Note { get; set; }
    }
}
