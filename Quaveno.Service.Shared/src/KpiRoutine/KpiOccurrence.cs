/*
 * Records whether one run succeeded and how long it took; the constructor sets both, and both stay
 * writable.
 */
using System;

namespace Quaveno.Service.Shared.KpiRoutine
{
    public class KpiOccurrence
    {
        public KpiOccurrence(bool success, TimeSpan duration)
        {
            Success = success;
            Duration = duration;
        }
        public bool Success { get; set; }
        public TimeSpan Duration { get; set; }
    }
}
