/*
 * Summarizes ratings as a list of value and count buckets, deriving the weighted average, total
 * count and largest bucket count from it on every read. Nothing is cached and no change
 * notification is raised.
 */
using System.Collections.Generic;
using System.Linq;

namespace Quaveno.Service.Shared.OEE
{
    public class RatingSummary
    {
        public int SubjectID
        {
            set
            {
                if (_subjectID == value) return;

                _subjectID = value;
            }
            get => _subjectID;
        }
        private int _subjectID;

        public IList<RatingSummaryItem> Items
        {
            set
            {
                if (_items == value) return;

                _items = value;
            }
            get => _items;
        }
        private IList<RatingSummaryItem> _items;

        public double Average
        {
            get
            {
                // Computes a weighted mean, so items (4, count 2) and (5, count 1) give (8 + 5) /
                // 3 ≈ 4.33. Null or empty Items gives 0. If every count is 0 the division is 0.0 /
                // 0 and yields NaN.
                if (Items != null && Items.Any())
                    return Items.Sum(o => o.Value * o.Count) / Items.Sum(o => o.Count);
                else
                    return 0;
            }
        }

        public long Count
        {
            get
            {
                // Enumerable.Sum over long is checked, so a total past long.MaxValue throws
                // OverflowException. Null or empty Items gives 0.
                if (Items != null && Items.Any())
                    return Items.Sum(o => o.Count);
                else
                    return 0;
            }
        }

        public double Maximum
        {
            get
            {
                // Returns the largest Count, not the largest Value, so for the items above it is
                // 2.
                if (Items != null && Items.Any())
                    return Items.Max(o => o.Count);
                else
                    return 0;
            }
        }
    }

    public class RatingSummaryItem
    {
        public double Value { get; set; }
        public long Count { get; set; }
        /// <summary>
        /// None of the computed properties in RatingSummary read this value.
        /// </summary>
        public double Relevance { get; set; }

    }
}
