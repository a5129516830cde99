/*
 * Groups time-shifting results between Start and End; Range starts empty rather than null.
 */
using System;
using System.Collections.Generic;

namespace Quaveno.Service.Shared.ProductTracker
{
    public class StepRange
    {
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public IEnumerable<TimeShiftingResult> Range { get; set; } = new List<TimeShiftingResult>();
    }
}
