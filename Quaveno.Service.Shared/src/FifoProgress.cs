/*
 * Value type holding settings and counts for one id over a period; assignments copy it.
 */
namespace Quaveno.Service.Shared
{
    using System;

    public struct FifoProgress
    {
        public int ID { get; set; }

        public double Deadband { get; set; }

        public double RateOfChange { get; set; }

        public DateTime Start { get; set; }

        public DateTime End { get; set; }

        public long NormalCount { get; set; }

        public long RemovedCount { get; set; }

        /// <summary>
        /// Period is End minus Start as a TimeSpan. Compression is RemovedCount/NormalCount as a
        /// percentage: 250 of 1000 gives 25%. It shows 0 when NormalCount is 0, so no division by
        /// zero happens.
        /// </summary>
        public override string ToString() => $"Progress = {{ ID: {this.ID}, Deadband: {this.Deadband:F2}, RateOfChange: {this.RateOfChange:F2}, Period: {this.End - this.Start}, Total: {this.NormalCount}, Compression: {(this.NormalCount != 0 ? this.RemovedCount / (double)NormalCount : 0):P} }}";
    }
}
