/*
 * Owner (0) and Guest (1), each described by its own name.
 */
using System.ComponentModel;

namespace Quaveno.Service.Shared.DataMining
{
    public enum MiningModelUsersRole
    {
        [Description("Owner")]
        Owner,
        [Description("Guest")]
        Guest
    }
}
