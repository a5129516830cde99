using System.ComponentModel;

namespace Quaveno.Service.Shared.DataAnalysis
{
    /// <summary>   Values that represent HistogramBuckerMethod, Default, Filtered, or Data. </summary>
    public enum HistogramBucketMethod
    {
        /// <summary>   An enum constant representing the Histogram Bucket Method Default option. </summary>
        [Description("Default")]
        Default,

        /// <summary>   An enum constant representing the Histogram Bucket Method Filter option. </summary>
        [Description("Filtered")]
        Filtered,

        /// <summary>   An enum constant representing the Histogram Bucket Method Data option. </summary>
        [Description("Data")]
        Data,
    }
}
