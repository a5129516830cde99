namespace Quaveno.Shared.Core
{
    /// <summary>
    /// An item paired with its position and the position that follows it.
    /// </summary>
    public interface IIndexedItem<out T>
    {
        int Index { get; }

        int NextIndex { get; }

        T Item { get; }
    }
}
