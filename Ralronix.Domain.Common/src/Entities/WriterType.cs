namespace Ralronix.Domain.Common.Entities
{
    /// <summary>
    /// Valid values indicating the type of the writer
    /// </summary>
    public enum WriterType
    {
        /// <summary>
        /// The values are set explicitly, so reordering members keeps stored numbers stable.
        /// </summary>
        RealtimeValues = 0,
        TrendShort = 1
    }
}
