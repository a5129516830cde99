using System.ComponentModel;

namespace Quaveno.Service.Shared.DataAnalysis
{
    /// <summary>   Values that represent HistogramBucketLabel, Percent, Count, or Both. </summary>
    public enum HistogramBucketLabel
    {
        /// <summary>   An enum constant representing the Histogram Bucket Label percent option. </summary>
        [Description("Percent")]
        Percent,

        /// <summary>   An enum constant representing the Histogram Bucket Label count option. </summary>
        [Description("Count")]
        Count,

        /// <summary>   An enum constant representing the Histogram Bucket Label both option. </summary>
        [Description("Both")]
        Both
    }
}
