/*
 * Plain record pairing an id with a rate of change, a deadband and two DateTime values, Timestamp
 * and Threshold.
 */
namespace Quaveno.Service.Shared
{
    using System;

    public class FifoItem
    {
        public int ID { get; set; }

        public double RateOfChange { get; set; }

        public double Deadband { get; set; }

        public DateTime Timestamp { get; set; }

        public DateTime Threshold { get; set; }
    }
}
