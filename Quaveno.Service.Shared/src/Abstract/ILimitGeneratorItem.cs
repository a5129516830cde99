/*
 * Extends a status item with a settable numeric Progress value.
 */
using Quaveno.Service.Shared.Core.StatisticalProcessControl;

namespace Quaveno.Service.Shared.Abstract
{
    public interface ILimitGeneratorItem : IStatusItem
    {
        double Progress { get; set; }
    }
}
