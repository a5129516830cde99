namespace Quaveno.Service.Shared.Common
{
    /// <summary>
    /// Defines an abstraction for the representation of a batch of tag values over a span of time, with a primary key of K.
    /// </summary>
    public interface IKeyDataPoint<k> : IDataPoint
    {
        /// <summary>
        /// Gets or sets the key value.
        /// </summary>
        k Key { get; set; }
    }
}
