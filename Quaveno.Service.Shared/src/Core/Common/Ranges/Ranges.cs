/*
 * Models closed intervals over a comparable key, optionally carrying a value, and merges, searches
 * and finds gaps in sets of them. Range<T> is immutable and checked on construction, so Start
 * never follows End. The static Range class creates ranges and supplies extension methods:
 * Coalesce sorts by Start and folds overlapping neighbours together, and Gaps and Overlapped work
 * on that coalesced output. RangeCollection types hold a list that AddRange rebuilds by coalescing
 * it with the new range.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Quaveno.Service.Shared.Core.Common.Ranges
{
    public class Range<KeyT, ValueT> : Range<KeyT> where KeyT : IComparable<KeyT>
    {
        public ValueT Value { get; private set; }

        internal Range(KeyT start, KeyT end, ValueT value) : base(start, end)
        {
            this.Value = value;
        }

        /// <summary>
        /// The base Union supplies the extent and throws when the ranges do not overlap. With
        /// overwriteValue true the result keeps this range's Value; with false it gets
        /// default(ValueT). For example, [1-5]=A merged with [3-8]=B gives [1-8]=A, or [1-8] with
        /// the default.
        /// </summary>
        public Range<KeyT, ValueT> Union(Range<KeyT, ValueT> toMerge, bool overwriteValue = true)
        {
            var ranges = base.Union(toMerge);
            if(!overwriteValue)
                return Range.Create(ranges.Start, ranges.End, default(ValueT));

            return Range.Create(ranges.Start, ranges.End, this.Value);
        }
    }


    public class Range<T> where T : IComparable<T>
    {
        private readonly T _start;
        private readonly T _end;

        /// <summary>
        /// Validating here means no range with Start after End can exist; bounds 5 and 2 throw with
        /// the message Invalid Range [5 - 2].
        /// </summary>
        internal Range(T start, T end)
        {
            _start = start;
            _end = end;
            this.ThrowIfInvalid();
        }

        public T Start { get { return _start; } }

        public T End { get { return _end; } }

        public override string ToString()
        {
            return string.Format("[{0} - {1}]", this.Start, this.End);
        }

        /// <summary>
        /// Checks if the Range is valid
        /// </summary>
        public bool IsValid()
        {
            return this.Start.CompareTo(this.End) <= 0;
        }

        /// <summary>
        /// Checks whether or not the current range contains a specific value
        /// </summary>
        public bool Contains(T value)
        {
            return this.Start.CompareTo(value) <= 0 && this.End.CompareTo(value) >= 0 ;
        }

        /// <summary>
        /// Merges both ranges
        /// </summary>
        /// <param name="toMerge">Other Range to pick the extremes</param>
        public Range<T> Union(Range<T> toMerge)
        {
            // Ranges that only share an endpoint pass this check, since Contains is inclusive at
            // both ends.
            if (!this.Overlaps(toMerge))
                throw new InvalidOperationException("Invalid Range merge, end smaller than other's begin, or begin larger than other's end");

            // Takes the smaller Start and the larger End, so [1-5] with [3-8] gives [1-8], and
            // [3-4] with [1-9] gives [1-9].
            T begin = this.Start.CompareTo(toMerge.Start) <= 0 ? this.Start : toMerge.Start;
            T end = this.End.CompareTo(toMerge.End) >= 0 ? this.End : toMerge.End;

            return Range.Create(begin, end);
        }

        
        /// <summary>
        /// Check for overlaps between ranges
        /// </summary>
        /// <param name="otherRange">The range to be verified</param>
        public bool Overlaps(Range<T> otherRange)
        {
            // The reverse checks catch full containment: for this [2-3] and other [1-9], neither
            // end of the other lies in this, but the other contains 2.
            return this.Contains(otherRange.Start) || this.Contains(otherRange.End) || otherRange.Contains(this.Start) || otherRange.Contains(this.End);
        }

        public bool IsContiguousWith(Range<T> otherRange)
        {
            // Needs exact endpoint equality, so the integer ranges [1-5] and [6-9] are neither
            // contiguous nor overlapping.
            return this.Start.CompareTo(otherRange.End) == 0 || this.End.CompareTo(otherRange.Start) == 0;
        }

        public static Range<T> operator |(Range<T> left, Range<T> right)
        {
            return left.Union(right);
        }
    }

    public static class Range
    {
        /// <summary>
        /// Creates a range and checks for its validity.
        /// </summary>
        public static Range<T> Create<T>(T start, T end) where T : IComparable<T>
        {
            var range = new Range<T>(start, end);
            range.ThrowIfInvalid();
            return range;
        }

        /// <summary>
        /// Create a typed range, where value is stored and key is used to match the extremes.
        /// </summary>
        public static Range<KeyT, ValueT> Create<KeyT, ValueT>(KeyT start, KeyT end, ValueT value) where KeyT : IComparable<KeyT>
        {
            var range = new Range<KeyT, ValueT>(start, end, value);
            range.ThrowIfInvalid();
            return range;
        }

        /// <summary>
        /// Checks if a value exists within ranges
        /// </summary>
        public static bool Contains<T>(IEnumerable<Range<T>> ranges, T value) where T : IComparable<T>
        {
            // A linear scan that stops at the first hit; the input need not be sorted or
            // coalesced, and empty input gives false.
            foreach (var range in ranges)
            {
                if (range.Contains(value))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Merges overlapping ranges, including ones that only touch, into their combined extent;
        /// for example [1-3], [2-6], [6-7] and [9-10] give [1-7] and [9-10].
        /// </summary>
        public static IEnumerable<Range<T>> Coalesce<T>(this IEnumerable<Range<T>> ranges) where T : IComparable<T>
        {
            Range<T> previous = null;

            // Sorting by Start is what lets each range be checked against the last merged one
            // only: any later range that overlaps earlier ones must also overlap the current
            // merge.
            foreach (Range<T> range in ranges.Sort<Range<T>, T>())
            {
                if (previous == null)
                {
                    previous = range;
                }
                else
                {
                    if (previous.Overlaps(range))
                    {
                        previous |= range;
                    }
                    else
                    {
                        yield return previous;
                        previous = range;
                    }
                }
            }

            // Emits the last pending run; an empty input yields nothing.
            if (previous != null)
                yield return previous;
        }

        /// <summary>
        /// Like the unvalued Coalesce, except that touching ranges merge only when their values are
        /// equal, and true overlaps either throw or merge depending on the flags.
        /// </summary>
        public static IEnumerable<Range<KeyT, ValueT>> Coalesce<KeyT, ValueT>(this IEnumerable<Range<KeyT, ValueT>> ranges, bool allowOverlap = true, bool overwriteValue = true) where KeyT : IComparable<KeyT>
        {
            Range<KeyT, ValueT> previous = null;

            foreach (Range<KeyT, ValueT> range in ranges.Sort<Range<KeyT, ValueT>, KeyT>())
            {
                if (previous == null)
                {
                    previous = range;
                }
                else
                {
                    // Contiguous ranges also overlap, so they are excluded here and fall to the
                    // next branch.
                    if (previous.Overlaps(range) && !previous.IsContiguousWith(range))
                    {
                        if(!allowOverlap) 
                            throw new InvalidOperationException("Ovarlap has ocurred and it is currently disabled");

                        //This will overwrite the range value
                        previous = previous.Union(range, overwriteValue);
                    }
                    else if (previous.IsContiguousWith(range) && Equals(previous.Value, range.Value))
                    {
                        // Values are compared with the static object Equals, so two null values
                        // count as equal. For example, [1-5]=A and [5-9]=A merge into [1-9]=A,
                        // while [1-5]=A and [5-9]=B are yielded separately even though both
                        // contain 5.
                        previous = previous.Union(range, true);
                    }
                    else
                    {
                        yield return previous;
                        previous = range;
                    }
                }
            }

            if (previous != null)
                yield return previous;
        }

        /// <summary>
        /// Sorts a collections of Ranges according to their starting keys.
        /// </summary>
        public static IEnumerable<RangeT> Sort<RangeT, KeyT>(this IEnumerable<RangeT> ranges)
            where RangeT : Range<KeyT>
            where KeyT : IComparable<KeyT>
        {
            // OrderBy compares keys through IComparable<T> and is stable, so ranges with an equal
            // Start keep their input order, which decides which one becomes previous in Coalesce.
            return ranges.OrderBy(o => o.Start);
        }

        /// <summary>
        /// These wrappers exist because C# cannot infer KeyT from a constraint, so calling the
        /// RangeT, KeyT overload directly needs explicit type arguments.
        /// </summary>
        public static IEnumerable<Range<T>> Find<T>(this IEnumerable<Range<T>> ranges, Func<Range<T>, bool> predicate) where T : IComparable<T>
        {
            return Find<Range<T>, T>(ranges, predicate);
        }

        public static IEnumerable<Range<KeyT, ValueT>> Find<KeyT, ValueT>(this IEnumerable<Range<KeyT, ValueT>> ranges, Func<Range<KeyT, ValueT>, bool> predicate) where KeyT : IComparable<KeyT>
        {
            return Find<Range<KeyT, ValueT>, KeyT>(ranges, predicate);
        }


        public static IEnumerable<RangeT> Find<RangeT, KeyT>(this IEnumerable<RangeT> ranges, Func<RangeT, bool> predicate)
            where RangeT : Range<KeyT>
            where KeyT : IComparable<KeyT>
        {
            foreach (RangeT range in ranges)
                if (predicate(range))
                    yield return range;
        }

        public static Range<T> FindFirst<T>(this IEnumerable<Range<T>> ranges, Func<Range<T>, bool> predicate) where T : IComparable<T>
        {
            return FindFirst<Range<T>, T>(ranges, predicate);
        }

        public static Range<KeyT, ValueT> FindFirst<KeyT, ValueT>(this IEnumerable<Range<KeyT, ValueT>> ranges, Func<Range<KeyT, ValueT>, bool> predicate) where KeyT : IComparable<KeyT>
        {
            return FindFirst<Range<KeyT, ValueT>, KeyT>(ranges, predicate);
        }

        /// <summary>
        /// Returns the first accepted range in input order, or null when none matches, since RangeT
        /// is a class.
        /// </summary>
        public static RangeT FindFirst<RangeT, KeyT>(this IEnumerable<RangeT> ranges, Func<RangeT, bool> predicate)
            where RangeT : Range<KeyT>
            where KeyT : IComparable<KeyT>
        {
            foreach (RangeT range in ranges)
                if (predicate(range))
                    return range;

            return default(RangeT);
        }

        /// <summary>
        /// Yields the stretches between coalesced ranges, bounded by the neighbouring ends, and
        /// ignores values. For example, [1-3], [6-8] and [8-10] coalesce to [1-3] and [6-10],
        /// giving the gap [3-6]. Both type arguments must be given explicitly.
        /// </summary>
        public static IEnumerable<Range<KeyT>> Gaps<RangeT, KeyT>(this IEnumerable<RangeT> ranges) where RangeT : Range<KeyT> where KeyT : IComparable<KeyT>
        {
            Range<KeyT> previous = null;

            foreach (Range<KeyT> range in ranges.Coalesce<KeyT>())
            {
                if (previous != null && previous.End.CompareTo(range.Start) < 0)
                    yield return Range.Create(previous.End, range.Start);

                previous = range;
            }
        }

        /// <summary>
        /// Yields coalesced ranges rather than the inputs: [1-3], [2-5] and [8-9] checked against
        /// [4-4] yield [1-5].
        /// </summary>
        public static IEnumerable<Range<KeyT>> Overlapped<RangeT, KeyT>(this IEnumerable<RangeT> ranges, RangeT overlapped) where RangeT : Range<KeyT> where KeyT : IComparable<KeyT>
        {
            foreach (Range<KeyT> range in ranges.Coalesce<KeyT>())
            {
                if (range.Overlaps(overlapped))
                    yield return range;
            }
        }

        public static void ThrowIfInvalid<T>(this Range<T> range) where T : IComparable<T>
        {
            if(!range.IsValid())
                throw new InvalidOperationException("Invalid Range " + range.ToString());
        }
    }





    public class RangeCollection<KeyT, ValueT> : RangeCollectionBase<Range<KeyT, ValueT>, KeyT> where KeyT : IComparable<KeyT>
    {
        readonly bool _allowOverlaps;
        /// <summary>
        /// When true, a merged overlap keeps the value of the range that sorts first; when false,
        /// it gets default(ValueT).
        /// </summary>
        readonly bool _overwriteValues;

        /// <summary>
        /// Create a new Range Collection that allows repeated entries, and overwrites all the older values as needed.
        /// </summary>
        public RangeCollection(bool allowOverlaps = true, bool overwriteValues = true)
        {
            _allowOverlaps = allowOverlaps;
            _overwriteValues = overwriteValues;
        }

        public void AddRange(KeyT start, KeyT end, ValueT value)
        {
            AddRange(Range.Create(start, end, value));
        }

        public override Range<KeyT, ValueT> CreateRange(KeyT start, KeyT end)
        {
            return Range.Create(start, end, default(ValueT));
        }

        /// <summary>
        /// The new range is appended last, so on an equal Start the existing range sorts first and
        /// keeps its value when merged. In the same way, existing [1-5]=A plus a new [3-8]=B gives
        /// [1-8]=A.
        /// </summary>
        public override void AddRange(Range<KeyT, ValueT> newRange)
        {
            var ranges = new List<Range<KeyT, ValueT>>(Ranges) { newRange };
            // Rebuilds the whole list on every add, so cost grows with its size; with overlaps
            // disallowed this throws and Ranges keeps its old list, without the new range.
            Ranges = ranges.Coalesce(_allowOverlaps, _overwriteValues).ToList();
        }

        /// <summary>
        /// After AddRange the list is in Start order, so for [1-5]=A and [5-9]=B the shared value 5
        /// returns the A range. Returns null when no range contains the value.
        /// </summary>
        public override Range<KeyT, ValueT> GetRangeContainingValue(KeyT value)
        {
            return Ranges.FindFirst(o => o.Contains(value));
        }
    }

    public class RangeCollection<KeyT> : RangeCollectionBase<Range<KeyT>, KeyT> where KeyT : IComparable<KeyT>
    {
        public void AddRange(KeyT start, KeyT end)
        {
            base.AddRange(Range.Create(start, end));
        }

        public override Range<KeyT> CreateRange(KeyT start, KeyT end)
        {
            return Range.Create(start, end);
        }

        public override Range<KeyT> GetRangeContainingValue(KeyT value)
        {
            return Ranges.FindFirst(o => o.Contains(value));
        }
    }
}
