namespace Quaveno.Service.Shared.Common
{
    /// <summary>
    /// Represents an entry abstraction with an in-built sorting order.
    /// </summary>
    public interface IOrderable
    {
        /// <summary>
        /// Gets or sets the order of the entry.
        /// </summary>
        int Order { get; set; }
    }
}
