/*
 * Two plain values, a Total count and an Editedtimestamp, without change notification.
 */
using System;

namespace Quaveno.Service.Shared.KpiRoutine
{
    public class Session
    {
        public int Total { get; set; }

        public DateTime Editedtimestamp { get; set; }
    }
}
