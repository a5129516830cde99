using Ralronix.Domain.Interface;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Common
{
    /// <summary>
    /// Represents the abstraction for an item (tag) with a corresponding description.
    /// </summary>
    public interface IDescribedItem : IItem, IName
    {
        /// <summary>
        /// Gets or sets the description of the instrumented item.
        /// </summary>
        [Display(Name = "Description", ResourceType = typeof(GalraTec.Strings))]
        string Description { get; set; }
    }
}
