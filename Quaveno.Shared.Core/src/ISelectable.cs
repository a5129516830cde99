/*
 * Marks an item whose selection flag can be both read and set.
 */
namespace Quaveno.Shared.Core
{
    public interface ISelectable
    {
        bool Selected { get; set; }
    }
}
