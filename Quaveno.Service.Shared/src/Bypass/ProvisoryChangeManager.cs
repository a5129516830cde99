/*
 * Wraps one settable Actions value, with no logic of its own.
 */
namespace Quaveno.Service.Shared.Bypass
{
    public class ProvisoryChangeManager
    {
        public ProvisoryChangeManagerActions Actions { get; set; }
    }
}
