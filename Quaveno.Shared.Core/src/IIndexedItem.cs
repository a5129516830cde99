/*
 * Pairs an item with its position, and the covariant interface lets an indexed item of a derived
 * type pass as one of its base type.
 */
namespace Quaveno.Shared.Core
{
    public interface IIndexedItem<out T>
    {
        int Index { get; }

        int NextIndex { get; }

        T Item { get; }
    }

    public struct IndexedItem<T> : IIndexedItem<T>
    {
        public IndexedItem(int index, T item)
        {
            Index = index;
            Item = item;
        }

        public int Index { get; set; }

        /// <summary>
        /// Always one past Index, so an item at Index 4 reports NextIndex 5.
        /// </summary>
        public int NextIndex => Index + 1;

        public T Item { get; set; }
    }
}
