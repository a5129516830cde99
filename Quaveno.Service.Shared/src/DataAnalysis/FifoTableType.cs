namespace Quaveno.Service.Shared.DataAnalysis
{
    /// <summary>
    /// Represents the type usage.
    /// </summary>
    public enum FifoTableType
    {
        /// <summary>
        /// Implicitly numbered 0 to 2, and segments lengthen from Short to Long.
        /// </summary>
        Short,  //For 1 hour data segment
        Medium,  //For 24 hours data segment
        Long,  //For 45 days data segment
    }
}
