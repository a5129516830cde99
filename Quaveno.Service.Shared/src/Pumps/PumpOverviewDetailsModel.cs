/*
 * Declares an empty internal class, visible only inside this assembly.
 */
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Pumps
{
    internal class PumpOverviewDetailsModel
    {
    }
}
