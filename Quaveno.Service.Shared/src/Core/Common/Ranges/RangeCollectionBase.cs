/*
 * Keeps a list of ranges that is coalesced again after every addition. It reports gaps either
 * across all ranges or among the ranges that overlap a window. The subclass builds that window
 * through CreateRange and finds the range containing a value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Quaveno.Service.Shared.Core.Common.Ranges
{
    public abstract class RangeCollectionBase<RangeT, KeyT>
        where RangeT : Range<KeyT>
        where KeyT : IComparable<KeyT>
    {
        public IList<RangeT> Ranges { get; protected set; }

        protected RangeCollectionBase()
        {
            Ranges = new List<RangeT>();
        }

        public virtual void AddRange(RangeT newRange)
        {
            Ranges.Add(newRange);
            // Only results of type RangeT are kept, so a merged range that Coalesce returns as
            // another Range type is dropped from the list.
            Ranges = Range.Coalesce(Ranges)
                .OfType<RangeT>()
                .ToList();
        }

        public IEnumerable<Range<KeyT>> GetGaps(KeyT start, KeyT end)
        {
            // Gaps are computed only among ranges that overlap the window built from start and
            // end.
            return Ranges.Overlapped<RangeT, KeyT>(CreateRange(start, end)).Gaps<Range<KeyT>, KeyT>();
        }

        public IEnumerable<Range<KeyT>> GetGaps()
        {
            return Ranges.Gaps<RangeT, KeyT>();
        }

        public abstract RangeT CreateRange(KeyT start, KeyT end);

        public abstract RangeT GetRangeContainingValue(KeyT value);
    }
}
