/*
 * Summarises a subject's ratings as a list of value-count buckets, from which the average, total
 * count and largest count are computed on each read. The constructor's empty list lets these
 * getters run on a new instance.
 */
namespace Quaveno.Service.Shared.Common
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;

    [DataContract]
    public class RatingSummary
    {
        [DataMember(Order = 1, IsRequired = true)]
        public int SubjectID { get; set; }

        [DataMember(Order = 2)]
        public IList<RatingSummaryItem> Items { get; set; }

        [DataMember]
        public double Average
        {
            get
            {
                try
                {
                    if (this.Count == 0)
                        return 0;

                    // Weighted mean: buckets (4, 2) and (5, 1) give (8 + 5) / 3 = 4.33; a zero
                    // total or any exception, such as a null Items list, yields 0.
                    return (Items.Sum(o => o.Value * o.Count) / this.Count);
                }
                catch
                {
                    return 0;
                }
            }
        }

        [DataMember]
        public long Count
        {
            get
            {
                // Unlike Average, this has no guard, so a null Items list throws here.
                return Items.Sum(o => o.Count);
            }
        }

        [DataMember]
        public double Maximum
        {
            get
            {
                // Returns the largest count, not the largest rating value. It returns 0 on an empty
                // list, including when serializing a newly constructed summary.
                return Items.Count == 0 ? 0 : Items.Max(o => o.Count);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RatingSummary" /> class.
        /// </summary>
        public RatingSummary()
        {
            this.Items = new List<RatingSummaryItem>();
        }
    }

    [DataContract]
    public class RatingSummaryItem
    {
        [DataMember(Order = 1)]
        public double Value { get; set; }

        [DataMember(Order = 2)]
        public long Count { get; set; }

        [DataMember(Order = 3)]
        public double Relevance { get; set; }
    }
}
