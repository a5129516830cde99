/*
 * Extension methods cut an Interval<T> into pieces, either by removing other intervals or by
 * splitting a DateTime interval into fixed-step windows. Contains, used by the removal, excludes
 * both endpoints.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ralronix.Domain.Common.Utils
{
    public static class IntervalExtensions
    {
        public static IEnumerable<Interval<T>> Slice<T>(this Interval<T> @this, Interval<T> interval) where T: IComparable
        {
            // With no overlap, even when the two only touch at an end, the interval is returned
            // whole; full cover yields nothing. Example: [0,10] minus [3,5] gives [0,3] and
            // [5,10], and [0,10] minus [5,20] gives only [0,5].
            if (@this.Start.CompareTo(interval.End) >= 0 || @this.End.CompareTo(interval.Start) <= 0)
            {
                yield return @this;
                yield break;  
            }
                
            if (@this.Contains(interval.Start))
                yield return Interval<T>.Create(@this.Start, interval.Start);

            if (@this.Contains(interval.End))
                yield return Interval<T>.Create(interval.End, @this.End);
        }

        public static IEnumerable<Interval<T>> Slice<T>(this Interval<T> @this, IEnumerable<Interval<T>> intervals) where T : IComparable
        {
            Interval<T>[] slices = { @this };
            foreach (var interval in intervals)
            {
                // Each pass removes one interval from every piece, so the result is the original
                // minus them all; with no intervals it is the original alone.
                slices = slices.SelectMany(item => item.Slice(interval), (item, slice) => slice).ToArray();
            }

            return slices;
        }

        public static IEnumerable<Interval<DateTime>> Slice(this Interval<DateTime> @this, TimeSpan interval, TimeSpan? duration = null)
        {
            var start = @this.Start;
            // Negative step and duration are made positive, and the duration defaults to the step.
            var intervalBetweenStarts = TimeSpan.FromTicks(Math.Abs(interval.Ticks));
            duration = duration == null ? intervalBetweenStarts : TimeSpan.FromTicks(Math.Abs(duration.Value.Ticks));
            // Windows start while start <= End, so [0:00,1:00] with a 30-minute step yields
            // windows at 0:00, 0:30 and 1:00, the last ending 1:30. A zero step never advances
            // start, so the sequence never ends.
            while (@this.End >= start)
            {
                yield return Interval<DateTime>.Create(start, start + duration.Value);
                start = start + intervalBetweenStarts;
            }
        }

        public static bool Contains<T>(this Interval<T> @this, T value) where T : IComparable
        {
            return @this.Start.CompareTo(value) < 0 && @this.End.CompareTo(value) > 0;
        }
    }
}
