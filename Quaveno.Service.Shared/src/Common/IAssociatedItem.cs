using Ralronix.Domain.Interface;

namespace Quaveno.Service.Shared.Common
{
    /// <summary>
    /// Represents the abstraction for an item (tag) which has multiple relational entries specified, such as: feedback, worknotes, and values.
    /// </summary>
    public interface IAssociatedItem : IDescribedItem
    {
        /// <summary>
        /// Gets or sets the instrumented item's ID which will be associated with the collected values. 
        /// </summary>
        int ItemID { get; set; }
    }
}
