/*
 * Contract for a named time span with start and end timestamps.
 */
using System;

namespace Quaveno.Service.Shared.StatisticalProcessControl
{
    public interface IPeriod
    {
        DateTime Start { get; set; }
        DateTime End { get; set; }
        String Name { get; set; }
    }
}
