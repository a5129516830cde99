/*
 * Byte-backed Owner (0) and Guest (1) values, each with a plain Description.
 */
using System.ComponentModel;

namespace Quaveno.Service.Shared.Kanban
{
    public enum KanbanUserPrivacy : byte
    {
        [Description("Owner")]
        Owner,
        [Description("Guest")]
        Guest,
    }
}
