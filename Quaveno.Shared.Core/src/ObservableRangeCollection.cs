/*
 * An ObservableCollection that adds or removes many items with one notification instead of one per
 * item. AddRange and RemoveRange convert input through GetList and write to the inner Items list
 * directly, so the base per-item events don't fire. They then call RaiseChangeNotificationEvents
 * once, with either an Add or Remove event carrying the changed items or a bare Reset.
 * ReplaceRange clears and re-adds under a forced Reset. AddRange and RemoveRange call
 * CheckReentrancy before writing.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections.Specialized;
using System;
using System.Linq;

namespace Quaveno.Shared.Core
{
    public class ObservableRangeCollection<T> : ObservableCollection<T>
    {
        /// <summary>
        /// Shared by every instance with the same T and returned by GetList for empty input; each
        /// caller returns before changing it.
        /// </summary>
        static List<T> EmptyList = new List<T>();

        public ObservableRangeCollection()
            : base()
        {
        }

        public ObservableRangeCollection(IEnumerable<T> collection)
                : base(collection)
        {
        }

        public void AddRange(IEnumerable<T> collection, NotifyCollectionChangedAction notificationMode = NotifyCollectionChangedAction.Add, bool forceEventRaise = false)
        {
            switch (notificationMode)
            {
                case NotifyCollectionChangedAction.Add:
                case NotifyCollectionChangedAction.Reset:
                    if (collection == null)
                    {
                        throw new ArgumentNullException("collection");
                    }

                    var (list, isEmpty) = GetList(collection);

                    // Empty input raises nothing unless forced. Forcing matters only in Reset
                    // mode, since the Add path returns without an event when the list is empty.
                    if (isEmpty && !forceEventRaise)
                    {
                        return;
                    }

                    // Throws InvalidOperationException when called from inside a CollectionChanged
                    // handler while more than one handler is attached.
                    CheckReentrancy();

                    if (notificationMode == NotifyCollectionChangedAction.Reset)
                    {
                        // Reset mode re-enumerates the original collection rather than the list,
                        // so the input is walked again.
                        foreach (T item in collection)
                        {
                            Items.Add(item);
                        }

                        RaiseChangeNotificationEvents(NotifyCollectionChangedAction.Reset);

                        return;
                    }

                    // Index of the first new item: with 3 items present and 2 added, the Add event
                    // reports them starting at index 3.
                    int startIndex = Count;
                    foreach (T item in list)
                    {
                        Items.Add(item);
                    }

                    if (list.Count == 0)
                    {
                        return;
                    }

                    RaiseChangeNotificationEvents(
                        action: NotifyCollectionChangedAction.Add,
                        changedItems: list,
                        startingIndex: startIndex);

                    return;
                default:
                    throw new ArgumentException("Mode must be either Add or Reset for AddRange.", "notificationMode");
            }
        }

        public void RemoveRange(IEnumerable<T> collection, NotifyCollectionChangedAction notificationMode = NotifyCollectionChangedAction.Reset)
        {
            switch (notificationMode)
            {
                case NotifyCollectionChangedAction.Remove:
                case NotifyCollectionChangedAction.Reset:
                    if (collection == null)
                    {
                        throw new ArgumentNullException("collection");
                    }

                    var (list, isEmpty) = GetList(collection);
                    if (isEmpty)
                    {
                        return;
                    }

                    CheckReentrancy();

                    // Reset mode raises Reset even if none of the items were found.
                    if (notificationMode == NotifyCollectionChangedAction.Reset)
                    {
                        foreach (T item in collection)
                        {
                            Items.Remove(item);
                        }

                        RaiseChangeNotificationEvents(NotifyCollectionChangedAction.Reset);

                        return;
                    }

                    // Items that were not present are dropped from the list, and i-- keeps the
                    // loop on the element that slid into slot i. From [a, b] with b absent, the
                    // event lists only a.
                    for (var i = 0; i < list.Count; i++)
                    {
                        if (!Items.Remove(list[i]))
                        {
                            list.RemoveAt(i);
                            i--;
                        }
                    }

                    if (list.Count == 0)
                    {
                        return;
                    }

                    // No starting index is passed, so the event carries -1.
                    RaiseChangeNotificationEvents(
                        action: NotifyCollectionChangedAction.Remove,
                        changedItems: list);

                    return;
                default:
                    throw new ArgumentException("Mode must be either Remove or Reset for RemoveRange.", "notificationMode");
            }
        }

        public void Replace(T item)
        {
            // Replaces the entire contents with this single item.
            ReplaceRange(new T[] { item });
        }

        public void ReplaceRange(IEnumerable<T> collection)
        {
            if (collection == null)
            {
                throw new ArgumentNullException("collection");
            }

            // Clearing through Items raises no event; the forced Reset from AddRange then covers
            // both the clear and the add, even when collection is empty.
            Items.Clear();
            AddRange(collection, notificationMode: NotifyCollectionChangedAction.Reset, forceEventRaise: true);
        }

        private (List<T> list, bool isEmpty) GetList(IEnumerable<T> items)
        {
            // Any() may enumerate the input once before the caller walks it again.
            var isEmpty = !items.Any();

            if (isEmpty)
            {
                return (EmptyList, isEmpty);
            }

            // A List<T> argument is used as is, not copied.
            if (items is List<T> list)
            {
                return (list, isEmpty);
            }

            return (new List<T>(items), isEmpty);
        }

        private void RaiseChangeNotificationEvents(NotifyCollectionChangedAction action, List<T> changedItems = null, int startingIndex = -1)
        {
            // Count and Item[] are the property names that bindings watch for size and indexer
            // changes.
            OnPropertyChanged(new PropertyChangedEventArgs("Count"));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            if (changedItems == null)
            {
                // Reset events are built without items.
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(action));
            }
            else
            {
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(action, changedItems, startingIndex));
            }
        }
    }
}
