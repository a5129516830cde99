/*
 * Base of the stream's events. Each instance gets a fresh Guid ID and a local-time Timestamp when
 * constructed, and only Timestamp can be changed later.
 */
using System;

namespace Quaveno.Shared.Core
{
    public class StreamEvent : IStreamEvent
    {
        public Guid ID { get; }
        public DateTimeOffset Timestamp { get; set; }

        public StreamEvent()
        {
            ID = Guid.NewGuid();
            Timestamp = DateTimeOffset.Now;
        }

        public override string ToString()
        {
            return $"{ID} - {Timestamp:HH:mm:ss ffff}: ";
        }
    }
}
