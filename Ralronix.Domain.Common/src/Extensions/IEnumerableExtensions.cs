using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Ralronix.Domain.Common.Extensions
{
    public static class IEnumerableExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> enumerable, Action<T> action)
        {
            // Drops the index and delegates, so the null checks apply to the wrapped call.
            ForEach(enumerable, new Action<T, int>((o, i) => action(o)));
        }

        public static void ForEach<T>(this IEnumerable<T> enumerable, Action<T, int> action)
        {
            if (enumerable == null) throw new ArgumentNullException("enumerable");
            if (action == null) throw new ArgumentNullException("action");
            foreach (var item in enumerable.Select((obj, index) => new { obj, index }))
                action(item.obj, item.index);
        }

        public static IEnumerable<IIndexItem<TSource>> Enumerate<TSource>(this IEnumerable<TSource> source)
        {
            var index = 0L;
            // The index is 1-based, because of the pre-increment: the first item gets Index 1.
            foreach (var item in source) yield return new IndexItem<TSource> { Index = ++index, Item = item };
        }

        public static bool IsNullOrEmpty<T>(this IEnumerable<T> o)
        {
            return o == null || !o.Any();
        }

        public static IEnumerable<T> Prepend<T>(this IEnumerable<T> o, params T[] items)
        {
            // The params overloads use an array of items, which sets them apart from the
            // single-item LINQ Prepend and Append.
            return items.Concat(o);
        }

        public static IEnumerable<T> Append<T>(this IEnumerable<T> o, params T[] items)
        {
            return o.Concat(items);
        }

        /// <summary>
        /// More efficient than GroupBy for eagerly divvying up data into smaller modules
        /// Does not utilize lazy loading
        /// </summary>
        /// <typeparam name="T"> object within a list that will be divvied up into smaller lists </typeparam>
        /// <param name="items"> a list of more than one objects </param>
        /// <param name="size"> size of each batch </param>
        /// <returns> multiple lists of a size at most as big as param size that have been pulled from the original over-sized list </returns>
        /// <exception cref="ArgumentException"> also an extension method that validates the object that calls this extension method checks that the size is greater than 0 to prevent endless recursion </exception>
        public static IEnumerable<T[]> GetChunks<T>(this IEnumerable<T> items, int size)
        {
            items.ThrowsIfNull();
            if (size <= 0) throw new ArgumentException("Size must be greater than 0");
            // Item index integer-divided by size gives the chunk key. For example, with size 3,
            // indexes 0–2 go to key 0 and indexes 3–5 to key 1. GroupBy buffers the whole source
            // on first enumeration.
            return items.Select((Y, X) => new {xy = new {X, Y}}).GroupBy(xy => xy.xy.X / size)
                .Select(chunk => chunk.Select(c => c.xy.Y).ToArray());
        }

        public static IEnumerable<TResult> BatchProcess<T, TResult>(this IEnumerable<T> items, Func<IEnumerable<T>, TResult> process, int batchSize = 50)
        {
            // Validation runs only when enumeration starts, since this is an iterator. The source
            // is enumerated only once, so one-shot sources keep their first element.
            ValidateBatchProcess(items, process, batchSize);
            T[] batch = null;
            int count = 0;
            var hasItems = false;
            foreach (var item in items)
            {
                hasItems = true;
                if (batch == null) batch = new T[batchSize];
                batch[count++] = item;
                if (count != batchSize) continue;
                // A full batch array is handed to process, and a new array is allocated
                // afterwards, so callers may keep the array.
                yield return process(batch);
                batch = null;
                count = 0;
            }

            // The last partial batch is trimmed to count, so it holds no default padding. For
            // example, 120 items with batchSize 50 give batches of 50, 50 and 20.
            if (batch != null && count > 0) yield return process(batch.Take(count).ToArray());
            // An empty sequence throws rather than yielding nothing.
            if (!hasItems) throw new ArgumentException("items must contain at least one item");
        }

        static void ValidateBatchProcess<T, TResult>(IEnumerable<T> items, Func<IEnumerable<T>, TResult> process, int batchSize)
        {
            // The empty check runs in BatchProcess, so the source is not enumerated here.
            if (items == null) throw new ArgumentNullException(nameof(items));
            if (process == null) throw new ArgumentException("there must be a process to run on the items");
            if(batchSize <= 0) throw new ArgumentException("batch size must be greater than 0");
        }

        public static IEnumerable<IEnumerable<T>> Batch<T>(this IEnumerable<T> items, int size)
        {
            // Inner batches share one enumerator, so each batch must be fully read before the next
            // is requested; otherwise batches overlap or shrink. The size is passed as size - 1
            // because Current is already yielded.
            using(var enumerator = items.GetEnumerator())
            while (enumerator.MoveNext())
                yield return YieldBatchElements(enumerator, size - 1);
        }

        static IEnumerable<T> YieldBatchElements<T>(IEnumerator<T> source, int size)
        {
            yield return source.Current;
            for (var i = 0; i < size && source.MoveNext(); i++)
                yield return source.Current;
        }

        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> enumerable)
            => new ObservableCollection<T>(enumerable);

        /// <summary>
        /// Returns the same instance when the source already is an ObservableCollection, so changes
        /// to the result affect the source.
        /// </summary>
        public static ObservableCollection<T> AsObservableCollection<T>(this IEnumerable<T> enumerable) =>
            enumerable as ObservableCollection<T> ?? new ObservableCollection<T>(enumerable);

        ///<summary>Returns each item paired with the item that follows it, or the default value for the last item.</summary>
        public static IEnumerable<(T current,T next)> WithNext<T>(this IEnumerable<T> enumerable)
        {
            if (enumerable == null)
            {
                throw new ArgumentNullException(nameof(enumerable));
            }

            // The enumerator is never disposed here.
            var enumerator = enumerable.GetEnumerator();
            if (enumerator.MoveNext())
            {
                var current = enumerator.Current;
                var hasNext = enumerator.MoveNext();
                // For the last pair, next is default(T), which cannot be told apart from a real
                // default-valued item.
                var next = hasNext ? enumerator.Current : default;
                yield return (current, next); // -> [1], [2] <- enumerator via next 
                while (hasNext)
                {
                    current = next;
                    hasNext = enumerator.MoveNext();
                    next = hasNext ? enumerator.Current : default;
                    yield return (current, next); // [1], [2] -> [3] <- enumerator via next
                }
            }
            //[3] <- enumerator at end. no next item available
        }

        public static void ReplaceElementsInto<T>(this IEnumerable<T> enumerable, ICollection<T> collection)
        {
            // Clearing first means that if enumerable reads from collection itself, it will see an
            // empty collection.
            collection.Clear();
            enumerable.AddElementsTo(collection);
        }

        public static void AddElementsTo<T>(this IEnumerable<T> enumerable, ICollection<T> collection)
        {
            if (collection == null) throw new ArgumentNullException(nameof(collection));
            enumerable.ForEach(o => collection.Add(o));
        }

        public static IEnumerable<T> Flatten<T>(this IEnumerable<T> enumerable, Func<T, IEnumerable<T>> selector) =>
            enumerable.SelectMany(item => selector(item).Flatten(selector).Prepend(item), (item, subitem) => subitem);

        public static void RemoveElementsFrom<T>(this IEnumerable<T> enumerable, ICollection<T> collection)
        {
            if (enumerable == null) throw new ArgumentNullException(nameof(enumerable));
            if (collection == null) throw new ArgumentNullException(nameof(collection));
            // ToArray snapshots first, so enumerable may be a view over collection without
            // tripping modification during iteration. Remove deletes one occurrence per item.
            foreach (var item in enumerable.ToArray()) collection.Remove(item);
        }

        public static IEnumerable<T> Trace<T>(this IEnumerable<T> items, Func<T, IEnumerable<T>> expression, T target) where T : IEquatable<T>
        {
            if (items == null) throw new ArgumentNullException(nameof(items));
            if (expression == null) throw new ArgumentNullException(nameof(expression));
            if (target == null) throw new ArgumentNullException(nameof(target));
            foreach (var item in items)
            {
                // The path stops at the first match. Trace yields the chain of ancestors down to
                // the target for every branch that contains it.
                if (target.Equals(item))
                {
                    yield return item;
                    continue;
                }
                var subItems = expression(item) ?? Array.Empty<T>();
                var trace = subItems.Trace(expression, target);
                // Any() and the foreach after it each enumerate trace, so the subtree is searched
                // twice at every level.
                if (!trace.Any()) continue;
                yield return item;
                foreach (var i in trace) yield return i;
            }
        }

        public static IEnumerable<T> Flatten<T>(this IEnumerable<IEnumerable<T>> o)
        {
            // ReSharper disable once LoopCanBeConvertedToQuery
            // ReSharper disable once PossibleMultipleEnumeration
            foreach (var list in o)
                // ReSharper disable once LoopCanBeConvertedToQuery
                foreach (var item in list)
                    yield return item;
        }

        public static IEnumerable<T> Recursively<T>(this IEnumerable<T> items, Func<T, IEnumerable<T>> expression)
        {
            if (items == null) throw new ArgumentNullException(nameof(items));
            if (expression == null) throw new ArgumentNullException(nameof(expression));
            foreach (var item in items)
            {
                yield return item;
                // A null child list is treated as empty. Cyclic graphs recurse without end.
                var subItems = expression(item) ?? Array.Empty<T>();
                foreach (var subItem in subItems.Recursively(expression)) yield return subItem;
            }
        }


        public static IEnumerable<T> Circularly<T>(this IEnumerable<T> items)
        {
            items.ThrowsIfNull("items is not valid because it's a null reference");
            // Never ends; the caller must limit it, for example with Take. An empty source yields
            // nothing.
            while (true)
            {
                var yielded = false;
                foreach (var item in items)
                {
                    yielded = true;
                    yield return item;
                }
                if (!yielded) yield break;
            }
        }


        public static IEnumerable<Tuple<T, T>> Intervals<T>(this IEnumerable<T> items, int step = 1) =>
            items.Select((o, i) => new { o, i }).Join(
                items.Select((o, i) => new { o, i }),
                x => x.i,
                y => y.i - step,
                (x, y) => Tuple.Create(x.o, y.o)
            );

        /// <summary>
        /// Actions run lazily, once per enumeration, and only for the items actually pulled.
        /// </summary>
        public static IEnumerable<T> Apply<T>(this IEnumerable<T> items, params Action<T>[] actions)
        {
            foreach (var item in items)
            {
                foreach (var action in actions)
                {
                    action(item);
                }

                yield return item;
            }
        }

        public static IEnumerable<T> Apply<T>(this IEnumerable<T> items, params Action<T, int>[] actions)
        {
            foreach (var item in items.Select((o, i) => new { o, i }))
            {
                foreach (var action in actions)
                {
                    action(item.o, item.i);
                }

                yield return item.o;
            }
        }

        /// <summary>
        /// Returns distinct elements from a sequence by using a different selector to compare elements.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <typeparam name="TResult">The type of the result of the comparison.</typeparam>
        /// <param name="source">The sequence to remove duplicate elements from.</param>
        /// <param name="selector">A function to transform each source element for the comparison of distinctness.</param>
        /// <returns>An <see cref="IEnumerable{TSource}"/> that contains distinct elements from the source sequence.</returns>
        public static IEnumerable<TSource> Distinct<TSource, TResult>(this IEnumerable<TSource> source, Func<TSource, TResult> selector)
        {
            var hashSet = new HashSet<TResult>();
            foreach (var item in source)
            {
                var selectedValue = selector(item);
                // Keeps the first item for each key and uses the default equality of TResult.
                if (hashSet.Add(selectedValue))
                    yield return item;
            }
        }

        /// <summary>
        /// Updates the contents of the target collection given the update source data; items that are in target but not in update source will be removed
        /// while items in update source that are not in target will be added
        /// </summary>
        public static void Update<T, TId>(this ICollection<T> targetSource, IEnumerable<TId> updateSource,
            Func<T, TId> targetIdSelector, Action<T> beforeRemove = null)
        {
            // The factory returns default, so no items are added and this overload only removes.
            Update(targetSource, updateSource, targetIdSelector, _ => default, beforeRemove);
        }

        public static void Update<T, TId>(this ICollection<T> targetSource, IEnumerable<TId> updateSource, Func<T,
            TId> targetIdSelector, Func<TId, T> targetItemFactory, Action<T> beforeRemove = null)
        {
            var updateSourceList = updateSource as ICollection<TId> ?? updateSource.ToList();
            var targetSourceIds = targetSource.Select(targetIdSelector).ToArray();
            // Targets whose id is absent from updateSource are snapshotted before any removal, so
            // Remove does not disturb the enumeration.
            var sourceList = targetSource.Where(t => !updateSourceList.Contains(targetIdSelector(t))).ToArray();

            //get the items we need to create from the ids
            var items = updateSourceList.Where(id => !targetSourceIds.Contains(id))
                                        .Select(targetItemFactory)
                                        .Where(item => item != null);

            //get items in target not in the source  

            foreach (var s in sourceList)
            {
                // beforeRemove runs while the item is still in the collection.
                beforeRemove?.Invoke(s);
                targetSource.Remove(s);
            }

            if (targetSource is List<T> list)
                list.AddRange(items);
            else
                foreach (var item in items)
                    targetSource.Add(item);
        }

        public static bool RemoveAll<T>(this IList<T> source, T key)
        {
            while (source.Contains(key)) source.Remove(key);
            return true;
        }
        public static IQueryable<T> DistinctBy<T>(this IEnumerable<T> list, Func<T, object> propertySelector) =>
            list.GroupBy(propertySelector).Select(x => x.First()).AsQueryable();
    }
}
