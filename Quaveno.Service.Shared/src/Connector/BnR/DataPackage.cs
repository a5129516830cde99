/*
 * Groups envelopes under a tag id and a timestamp, with each envelope paired with a byte id.
 * Envelopes has no default and stays null until set.
 */
using System;
using System.Collections.Generic;

namespace Quaveno.Service.Shared.Connector.BnR
{
    public class DataPackage
    {
        public int TagID { get; set; }
        public DateTime Timestamp { get; set; }
        public IEnumerable<(byte id, Envelope container)> Envelopes { get; set; }
    }
}
