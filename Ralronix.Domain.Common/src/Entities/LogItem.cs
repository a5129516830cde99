/*
 * Single log entry: severity level, message text and when it was logged.
 */
using System;

namespace Ralronix.Domain.Common.Entities
{
    public class LogItem
    {
        public LogItemLevel Level { get; set; }
        public string Message { get; set; }
        public DateTime Timestamp { get; set; }
    }
}
