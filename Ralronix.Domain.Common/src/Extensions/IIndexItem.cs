/*
 * Pairs an item of any type with a long position.
 */
namespace Ralronix.Domain.Common.Extensions
{
    public interface IIndexItem<T>
    {
        long Index { get; set; }
        
        T Item { get; set; }
    }
}
