namespace Quaveno.Service.Shared.Common
{
    /// <summary>
    /// Defines an abstraction for the representation of a batch of tag values over a span of time, with an associated tag instance at a given time.
    /// </summary>
    public interface ITagDataPoint : IDataPoint
    {
        /// <summary>
        /// Gets the tag ID.
        /// </summary>
        int TagID { get; set; }
    }
}
