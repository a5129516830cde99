/*
 * Pairs an item with its position; Enumerate numbers from 1.
 */
namespace Ralronix.Domain.Common.Extensions
{
    public struct IndexItem<T> : IIndexItem<T>
    {
        public long Index { get; set; }
        public T Item { get; set; }
    }
}
