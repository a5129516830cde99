/*
 * Pairs one TagEventRecord with its Kanban CardDTO; both are plain settable references, null until
 * assigned.
 */
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Service.Shared.Kanban;

namespace Quaveno.Service.Shared.DataAnalysis
{
    public class TagEventCard
    {
        public TagEventRecord Event { get; set; }

        public Quaveno.Service.Shared.Kanban.CardDTO Card { get; set; }
    }
}
