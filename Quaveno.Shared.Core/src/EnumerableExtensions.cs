namespace Quaveno.Shared.Core
{
    using Ralronix.Domain.Common;
    using static Ralronix.Domain.Common.Platform;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading.Tasks;

    /// <summary>
    /// A class that has few generic helper extension methods for enumerable.
    /// </summary>
    public static class EnumerableExtensions
    {
        /// <summary>
        /// The null or empty.
        /// </summary>
        /// <param name="source">
        /// The source.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public static bool IsNullOrEmpty(this IEnumerable source)
        {
            // This starts an enumeration, so on a one-shot sequence the first element is consumed
            // by this check.
            return source == null || !source.GetEnumerator().MoveNext();
        }

        /// <summary>
        /// Converts the specified source to observable collection.
        /// </summary>
        /// <typeparam name="TSource">
        /// The type of the source.
        /// </typeparam>
        /// <param name="sourceTask">
        /// The source task.
        /// </param>
        /// <returns>
        /// A task that represents the observable collection.
        /// </returns>
        public static async Task<ObservableCollection<TSource>> AsObservableCollection<TSource>(this Task<ICollection<TSource>> sourceTask)
        {
            return (await sourceTask.IgnoreContext()).AsObservableCollection();
        }

        /// <summary>
        /// Converts the specified source to observable collection.
        /// </summary>
        /// <typeparam name="TSource">
        /// The type of the source.
        /// </typeparam>
        /// <param name="source">
        /// The source.
        /// </param>
        /// <returns>
        /// An observable collection.
        /// </returns>
        public static ObservableCollection<TSource> AsObservableCollection<TSource>(this ICollection<TSource> source)
        {
            // An existing observable collection is returned as the same instance, with no
            // write-back handler attached.
            if (source is ObservableCollection<TSource> collection)
            {
                return collection;
            }

            collection = new ObservableCollection<TSource>(source);

            // Arrays report IsReadOnly as false, but Add and Remove still throw on them, so arrays
            // are excluded here. They get a detached copy instead.
            if (IsCollectionModifiable(source))
            {
                // Every later change to the returned collection is mirrored into the source.
                // Removals run before additions, so a Replace event leaves the new item in the
                // source, and a Move removes the item and adds it again.
                collection.CollectionChanged += (sender, e) =>
                {
                    // The mirroring runs through RunOnUiThread, so the source may be updated after
                    // the collection event has returned.
                    RunOnUiThread.Invoke(() =>
                    {
                        if (e.Action == NotifyCollectionChangedAction.Reset)
                        {
                            source.Clear();
                        }

                        if (e.OldItems != null)
                        {
                            foreach (var oldItem in e.OldItems.OfType<TSource>())
                            {
                                source.Remove(oldItem);
                            }
                        }

                        if (e.NewItems != null)
                        {
                            // New items are always appended, never prepended, in this ICollection
                            // overload.
                            source.AddRange(e.NewItems.OfType<TSource>(), false);
                        }
                    });
                };
            }

            return collection;
        }

        /// <summary>
        /// Converts the specified source to observable collection.
        /// </summary>
        /// <typeparam name="TSource">
        /// The type of the source.
        /// </typeparam>
        /// <param name="sourceTask">
        /// The source task.
        /// </param>
        /// <param name="prependItems">
        /// The prepend items.
        /// </param>
        /// <returns>
        /// The observable collection.
        /// </returns>
        public static async Task<ObservableCollection<TSource>> AsObservableCollection<TSource>(this Task<IList<TSource>> sourceTask, bool prependItems = false)
        {
            return (await sourceTask.IgnoreContext()).AsObservableCollection(prependItems);
        }

        /// <summary>
        /// Converts the specified source to observable collection.
        /// </summary>
        /// <typeparam name="TSource">
        /// The type of the source.
        /// </typeparam>
        /// <param name="source">
        /// The source.
        /// </param>
        /// <param name="prependItems">
        /// The prepend items.
        /// </param>
        /// <returns>
        /// The observable collection.
        /// </returns>
        public static ObservableCollection<TSource> AsObservableCollection<TSource>(this IList<TSource> source, bool prependItems = false)
        {
            if (source is ObservableCollection<TSource> collection)
            {
                return collection;
            }

            collection = new ObservableCollection<TSource>(source);

            if (IsCollectionModifiable(source))
            {
                // The handler keeps a reference to the source for as long as the returned
                // collection lives.
                collection.CollectionChanged += (sender, e) =>
                {
                    RunOnUiThread.Invoke(() =>
                    {
                        if (e.Action == NotifyCollectionChangedAction.Reset)
                        {
                            source.Clear();
                        }

                        if (e.OldItems != null)
                        {
                            foreach (var oldItem in e.OldItems.OfType<TSource>())
                            {
                                source.Remove(oldItem);
                            }
                        }

                        if (e.NewItems != null)
                        {
                            // prependItems decides whether mirrored additions go to the front or
                            // the end of the source list.
                            source.AddRange(e.NewItems.OfType<TSource>(), prependItems);
                        }
                    });
                };
            }

            return collection;
        }

        /// <summary>
        /// The is collection modifiable.
        /// </summary>
        /// <param name="source">
        /// The source.
        /// </param>
        /// <typeparam name="TSource">
        /// The type of the source.
        /// </typeparam>
        /// <returns>
        /// The <see cref="T:System.Boolean"/>.
        /// </returns>
        private static bool IsCollectionModifiable<TSource>(ICollection<TSource> source)
        {
            return !source.GetType().IsArray && !source.IsReadOnly;
        }

        /// <summary>
        /// To the observable collection.
        /// </summary>
        /// <typeparam name="TSource">
        /// The type source.
        /// </typeparam>
        /// <param name="source">
        /// The source.
        /// </param>
        /// <returns>
        /// The observable collection.
        /// </returns>
        public static ObservableCollection<TSource> ToObservableCollection<TSource>(this IEnumerable<TSource> source)
        {
            return new ObservableCollection<TSource>(source);
        }

        /// <summary>
        /// The to observable collection.
        /// </summary>
        /// <typeparam name="TSource">
        /// The type of the source.
        /// </typeparam>
        /// <param name="sourceTask">
        /// The source task.
        /// </param>
        /// <returns>
        /// The ToObservableCollection.
        /// </returns>
        public static Task<ObservableCollection<TSource>> ToObservableCollection<TSource>(this Task<IEnumerable<TSource>> sourceTask)
        {
            // The collection is built inside Task.Run, so its constructor runs on a thread-pool
            // thread rather than the caller's context.
            return Task.Run(async () => new ObservableCollection<TSource>(await sourceTask));
        }

        /// <summary>
        /// To the observable collection.
        /// </summary>
        /// <typeparam name="TSource">
        /// The type of the source.
        /// </typeparam>
        /// <param name="sourceTask">
        /// The source task.
        /// </param>
        /// <returns>
        /// The TSource.
        /// </returns>
        public static Task<ObservableCollection<TSource>> ToObservableCollection<TSource>(this Task<IList<TSource>> sourceTask)
        {
            return Task.Run(async () => new ObservableCollection<TSource>(await sourceTask));
        }

        /// <summary>
        /// To the observable collection.
        /// </summary>
        /// <typeparam name="TSource">
        /// The type of the source.
        /// </typeparam>
        /// <typeparam name="TResult">
        /// the result of type
        /// </typeparam>
        /// <param name="source">
        /// The source.
        /// </param>
        /// <param name="selector">
        /// The selector.
        /// </param>
        /// <returns>
        /// The TResult.
        /// </returns>
        public static ObservableCollection<TResult> ToObservableCollection<TSource, TResult>(
            this IEnumerable<TSource> source, Func<TSource, TResult> selector)
        {
            return source.Select(selector).ToObservableCollection();
        }

        /// <summary>
        /// Enumerates the specified index update.
        /// </summary>
        /// <typeparam name="TSource">
        /// The type of the source.
        /// </typeparam>
        /// <param name="source">
        /// The source.
        /// </param>
        /// <param name="reUseIndexer">
        /// The re use indexer.
        /// </param>
        /// <returns>
        /// The enumerate.
        /// </returns>
        public static IEnumerable<IIndexedItem<TSource>> Enumerate<TSource>(
            this IEnumerable<TSource> source, bool reUseIndexer = false)
        {
            // With reUseIndexer, one indexedItem variable is shared by every step of the
            // projection, and each step overwrites its Index and Item.
            if (reUseIndexer)
            {
                IndexedItem<TSource> indexedItem = default;
                return source.Select((item, i) =>
                {
                    indexedItem.Index = i;
                    indexedItem.Item = item;
                    return indexedItem as IIndexedItem<TSource>;
                });
            }
            else
            {
                return source.Select((item, i) => new IndexedItem<TSource>(i, item) as IIndexedItem<TSource>);
            }
        }

        /// <summary>
        /// The max by.
        /// </summary>
        /// <param name="source">
        /// The source.
        /// </param>
        /// <param name="selector">
        /// The selector.
        /// </param>
        /// <typeparam name="TSource">
        /// The type of the source.
        /// </typeparam>
        /// <typeparam name="TResult">
        /// the result of type
        /// </typeparam>
        /// <returns>
        /// The TSource.
        /// </returns>
        public static TSource MaxBy<TSource, TResult>(
            this IEnumerable<TSource> source,
            Func<TSource, TResult> selector)
        {
            // This sorts the whole sequence, which takes O(n log n). Because the sort is stable,
            // ties return the earliest item. An empty source throws InvalidOperationException from
            // First.
            return source.OrderByDescending(selector).First();
        }

        /// <summary>
        /// The min by.
        /// </summary>
        /// <param name="source">
        /// The source.
        /// </param>
        /// <param name="selector">
        /// The selector.
        /// </param>
        /// <typeparam name="TSource">
        /// The type of the source.
        /// </typeparam>
        /// <typeparam name="TResult">
        /// the result of type
        /// </typeparam>
        /// <returns>
        /// The TSource.
        /// </returns>
        public static TSource MinBy<TSource, TResult>(
            this IEnumerable<TSource> source,
            Func<TSource, TResult> selector)
        {
            // Uses the same stable full sort as MaxBy, so ties go to the earliest item. An empty
            // source throws.
            return source.OrderBy(selector).First();
        }

        /// <summary>
        /// Applies the specified action.
        /// </summary>
        /// <typeparam name="TSource">
        /// The type of the source.
        /// </typeparam>
        /// <param name="source">
        /// The source.
        /// </param>
        /// <param name="action">
        /// The action.
        /// </param>
        /// <returns>
        /// The apply.
        /// </returns>
        public static IEnumerable<TSource> Apply<TSource>(this IEnumerable<TSource> source, Action<TSource> action)
        {
            // The action runs lazily, once per element on every enumeration of the result, and
            // never if the result is not enumerated.
            return source.Select((c) =>
            {
                action.Invoke(c);
                return c;
            });
        }

        /// <summary>
        /// The for each.
        /// </summary>
        /// <param name="source">
        /// The source.
        /// </param>
        /// <param name="action">
        /// The action.
        /// </param>
        /// <typeparam name="TSource">
        /// The type of the source.
        /// </typeparam>
        /// <returns>
        /// The System.Collections.Generic.IEnumerable`1[T -&gt; TSource].
        /// </returns>
        public static IEnumerable<TSource> ForEach<TSource>(this IEnumerable<TSource> source, Action<TSource> action)
        {
            // A List is walked in place and the same instance is returned.
            if (source is List<TSource>)
            {
                foreach (var item in source)
                {
                    action(item);
                }

                return source;
            }

            // Other sources are materialised into a new list, so the action runs immediately and
            // exactly once per element.
            return source.Apply(action).ToList();
        }

        /// <summary>
        /// The chunkify.
        /// </summary>
        /// <param name="items">
        /// The this.
        /// </param>
        /// <param name="size">
        /// The size.
        /// </param>
        /// <typeparam name="T">
        /// the type of
        /// </typeparam>
        /// <returns>
        /// ChunkifyResultSet.
        /// </returns>
        public static IEnumerable<IEnumerable<T>> Chunkify<T>(this IEnumerable<T> items, int size)
        {
            // Argument checks run eagerly, at the call itself rather than at the first
            // enumeration.
            items.ThrowsIfNull();

            if (size <= 0)
            {
                throw new ArgumentException("Size must be greater than 0");
            }

            // The key is the index divided by the size. With size 3 and seven items the keys are
            // 0,0,0,1,1,1,2, giving chunks of 3, 3 and 1 items. GroupBy buffers the whole source
            // when the first chunk is requested.
            return items.Select((Y, X) => new { X, Y })
                .GroupBy(xy => xy.X / size)
                .Select(chunk => chunk.Select(c => c.Y).ToArray());
        }

        /// <summary>
        /// The distinct.
        /// </summary>
        /// <param name="source">
        /// The source.
        /// </param>
        /// <param name="selector">
        /// The selector.
        /// </param>
        /// <typeparam name="TSource">
        /// The type of the source.
        /// </typeparam>
        /// <typeparam name="TResult">
        /// the result of type
        /// </typeparam>
        /// <returns>
        /// The System.Collections.Generic.IEnumerable`1[T -&gt; TSource].
        /// </returns>
        public static IEnumerable<TSource> Distinct<TSource, TResult>(this IEnumerable<TSource> source, Func<TSource, TResult> selector)
        {
            // The first item for each key wins and later duplicates are skipped. Source order is
            // kept, and evaluation is deferred until enumeration.
            HashSet<TResult> hashSet = new HashSet<TResult>();

            foreach (var item in source)
            {
                var key = selector(item);
                if (hashSet.Add(key))
                {
                    yield return item;
                }
            }
        }

        /// <summary>
        /// The remove range.
        /// </summary>
        /// <param name="source">
        /// The source.
        /// </param>
        /// <param name="predicate">
        /// The predicate.
        /// </param>
        /// <typeparam name="TSource">
        /// The type of the source.
        /// </typeparam>
        public static void RemoveRange<TSource>(this ICollection<TSource> source, Func<TSource, bool> predicate)
        {
            // A List removes all matches in a single pass with RemoveAll.
            if (source is List<TSource> list)
            {
                list.RemoveAll((c) => predicate.Invoke(c));
            }
            else
            {
                // Matches are copied before removing, because removing during enumeration of the
                // same collection throws.
                foreach (var item in source.Where(predicate).ToList())
                {
                    source.Remove(item);
                }
            }
        }

        /// <summary>
        /// The replace range.
        /// </summary>
        /// <param name="target">
        /// The target.
        /// </param>
        /// <param name="source">
        /// The source.
        /// </param>
        /// <param name="keySelector">
        /// The key selector.
        /// </param>
        /// <typeparam name="TSource">
        /// The type of the source.
        /// </typeparam>
        /// <typeparam name="TKey">
        /// the key type
        /// </typeparam>
        public static void ReplaceRange<TSource, TKey>(
            this ICollection<TSource> target,
            IEnumerable<TSource> source,
            Func<TSource, TKey> keySelector)
        {
            // The snapshot keeps the join and the index lookups independent of the writes made to
            // target below.
            var list = target.ToList();
            // Items are paired by key. Source.Distinct uses default equality rather than the key,
            // so source items with the same key but unequal values each produce a pair. Target
            // items whose key is missing from source are left untouched.
            var updateItems = list
                .Join(
                source.Distinct(),
                (targetItem) => keySelector.Invoke(targetItem),
                (sourceItem) => keySelector.Invoke(sourceItem),
                (targetItem, sourceItem) => new { Target = targetItem, Source = sourceItem })
                .ToList();

            if (target is IList<TSource> targetList)
            {
                foreach (var updateItem in updateItems)
                {
                    // Replacement happens in place, so an item keeps its position. If a key pairs
                    // with several source items, the last one written stays.
                    var index = list.IndexOf(updateItem.Target);
                    if (index > -1)
                    {
                        targetList[index] = updateItem.Source;
                    }
                }
            }
            else
            {
                foreach (var updateItem in updateItems)
                {
                    // Removing the item from the snapshot makes sure each target item is handled
                    // at most once. For a non-list collection the replacement is added wherever
                    // Add puts it.
                    if (list.Remove(updateItem.Target))
                    {
                        target.Remove(updateItem.Target);
                        target.Add(updateItem.Source);
                    }
                }
            }
        }

        /// <summary>
        /// The update range.
        /// </summary>
        /// <param name="target">
        /// The target.
        /// </param>
        /// <param name="source">
        /// The source.
        /// </param>
        /// <param name="keySelector">
        /// The key selector.
        /// </param>
        /// <typeparam name="TSource">
        /// The type of the source.
        /// </typeparam>
        /// <typeparam name="TKey">
        /// The type of the key.
        /// </typeparam>
        public static void UpdateRange<TSource, TKey>(
            this ICollection<TSource> target,
            IEnumerable<TSource> source,
            Func<TSource, TKey> keySelector)
        {
            // A read-only target is returned from silently, with no exception.
            if (target.IsReadOnly)
            {
                return;
            }

            // This is a left join from source to target. Each source item pairs with every target
            // item of the same key, or with default when none matches, and default means the
            // source item is added.
            var updateItems = source
                .GroupJoin(
                target,
                (sourceItem) => keySelector.Invoke(sourceItem),
                (targetItem) => keySelector.Invoke(targetItem),
                (sourceItem, targetItems) => new { sourceItem, targetItems })
                .SelectMany(
                    c => c.targetItems.DefaultIfEmpty(),
                    (c, t) => new { target = t, source = c.sourceItem })
                .ToList();

            if (target is IList<TSource> targetList)
            {
                foreach (var updateItem in updateItems)
                {
                    // A source item with no matching key in target is appended.
                    if (updateItem.target == null)
                    {
                        target.Add(updateItem.source);
                        continue;
                    }

                    // The index is looked up in the live list, so an earlier write in this loop
                    // can change what is found.
                    var index = targetList.IndexOf(updateItem.target);

                    if (index > -1)
                    {
                        targetList[index] = updateItem.source;
                    }
                }
            }
            else
            {
                foreach (var updateItem in updateItems)
                {
                    if (updateItem.target == null)
                    {
                        target.Add(updateItem.source);
                        continue;
                    }

                    if (target.Remove(updateItem.target))
                    {
                        target.Add(updateItem.source);
                    }
                }
            }
        }

        /// <summary>
        /// Searches the specified items.
        /// </summary>
        /// <param name="items">
        /// The items.
        /// </param>
        /// <param name="filter">
        /// The filter.
        /// </param>
        /// <param name="includeUnmatched">
        /// The include unmatched.
        /// </param>
        /// <returns>
        /// The search.
        /// </returns>
        public static IEnumerable<object> Search(this IEnumerable items, string filter, bool includeUnmatched = false)
        {
            // Each item is matched on its ToString text. A null element throws
            // NullReferenceException when it is matched.
            return items.Cast<object>().SearchBy((c) => c.ToString(), filter, includeUnmatched);
        }

        /// <summary>
        /// Searches the specified items.
        /// </summary>
        /// <typeparam name="T">
        /// The type of T.
        /// </typeparam>
        /// <param name="items">
        /// The items.
        /// </param>
        /// <param name="selector">
        /// The selector.
        /// </param>
        /// <param name="filter">
        /// The filter.
        /// </param>
        /// <param name="includeUnmatched">
        /// The __ if true auto includes unmatched.
        /// </param>
        /// <returns>
        /// The search.
        /// </returns>
        public static IEnumerable<T> SearchBy<T>(
            this IEnumerable<T> items,
            Func<T, string> selector,
            string filter,
            bool includeUnmatched = false)
        {
            // A single selected string is wrapped as a one-field list, so all string searches
            // share the same tiered matching.
            return items.SearchBy<T>((item) => new[] { selector(item) }, filter, includeUnmatched);
        }

        /// <summary>
        /// Searches the specified items are value filtered.
        /// </summary>
        /// <typeparam name="T">
        /// The type of T.
        /// </typeparam>
        /// <param name="items">
        /// The items.
        /// </param>
        /// <param name="selector">
        /// The selector.
        /// </param>
        /// <param name="filter">
        /// The filter.
        /// </param>
        /// <param name="includeUnmatched">
        /// The include unmatched.
        /// </param>
        /// <returns>
        /// The search.
        /// </returns>
        public static IEnumerable<T> SearchBy<T>(
            this IEnumerable<T> items,
            Func<T, IEnumerable<string>> selector,
            string filter,
            bool includeUnmatched = false)
        {
            // A blank filter returns the input as it is, so includeUnmatched has no effect then.
            if (string.IsNullOrWhiteSpace(filter))
            {
                return items;
            }

            return items.SearchByInner(selector, filter, includeUnmatched).Select(c => c.Item1);
        }

        /// <summary>
        /// The update with search results.
        /// </summary>
        /// <param name="collection">
        /// The collection.
        /// </param>
        /// <param name="items">
        /// The items.
        /// </param>
        /// <param name="selector">
        /// The selector.
        /// </param>
        /// <param name="filter">
        /// The filter.
        /// </param>
        /// <typeparam name="T">
        /// The type of T.
        /// </typeparam>
        public static void UpdateWithSearchResults<T>(
            this ObservableRangeCollection<T> collection,
            ICollection<T> items,
            Func<T, IEnumerable<string>> selector,
            string filter)
        {
            // With no filter and equal counts, the collection is taken to already hold every item,
            // so nothing is removed.
            if (string.IsNullOrWhiteSpace(filter) && collection.Count == items.Count)
            {
                return;
            }

            // The items selected by the inverse search are removed in one batch, raising a single
            // Reset notification instead of one event per item.
            collection.RemoveRange(
                items.SearchUnmactingByInner(selector, filter ?? string.Empty)
                    .Select(c => c.Item1),
                NotifyCollectionChangedAction.Reset);
        }

        /// <summary>
        /// The search by inner.
        /// </summary>
        /// <param name="items">
        /// The items.
        /// </param>
        /// <param name="selector">
        /// The selector.
        /// </param>
        /// <param name="filter">
        /// The filter.
        /// </param>
        /// <param name="includeUnmatched">
        /// The include unmatched.
        /// </param>
        /// <typeparam name="T">
        /// the result of type
        /// </typeparam>
        /// <returns>
        /// The System.Collections.Generic.IEnumerable`1[T -&gt; System.ValueTuple`2[T -&gt; T, T -&gt; System.Boolean]].
        /// </returns>
        private static IEnumerable<(T, bool)> SearchByInner<T>(
            this IEnumerable<T> items,
            Func<T, IEnumerable<string>> selector,
            string filter,
            bool includeUnmatched)
        {
            // The filter is lowercased and only its start is trimmed, so trailing spaces in the
            // filter must also appear in the field for it to match.
            var trimmedStartFilter = filter.ToLowerInvariant().TrimStart();

            var tail = new List<(T, bool)>();
            var unmacthingTail = new List<(T, bool)>();

            // Results are tiered. Items whose field starts with the filter are yielded at once,
            // while the loop is still running. Items that only contain the filter are buffered and
            // come after them. Unmatched items come last, and only when requested.
            foreach (var item in items)
            {
                // Blank fields are skipped, and the rest are normalised the same way as the filter
                // so the comparison ignores case and leading whitespace.
                var valuesFiltered = selector(item)
                        .Where((field) => !string.IsNullOrWhiteSpace(field))
                        .Select((field) => field.TrimStart().ToLowerInvariant())
                        .ToArray();

                if (valuesFiltered.Any((value) => value.StartsWith(trimmedStartFilter)))
                {
                    yield return (item, true);
                }
                else if (valuesFiltered.Any((value) => value.Contains(trimmedStartFilter)))
                {
                    tail.Add((item, true));
                }
                else if (includeUnmatched)
                {
                    unmacthingTail.Add((item, false));
                }
            }

            // The buffered tiers are only emitted once the whole source has been read, so an
            // endless source never reaches them.
            foreach (var item in tail.Concat(unmacthingTail))
            {
                yield return item;
            }
        }

        /// <summary>
        /// The search unmacthing by inner.
        /// </summary>
        /// <param name="items">
        /// The items.
        /// </param>
        /// <param name="selector">
        /// The selector.
        /// </param>
        /// <param name="filter">
        /// The filter.
        /// </param>
        /// <param name="includeMatched">
        /// The include matched.
        /// </param>
        /// <typeparam name="T">
        /// the result of type
        /// </typeparam>
        /// <returns>
        /// The System.Collections.Generic.IEnumerable`1[T -&gt; System.ValueTuple`2[T -&gt; T, T -&gt; System.Boolean]].
        /// </returns>
        private static IEnumerable<(T, bool)> SearchUnmactingByInner<T>(
            this IEnumerable<T> items,
            Func<T, IEnumerable<string>> selector,
            string filter,
            bool includeMatched = false)
        {
            // The filter is normalised here exactly as in the matching search, so both methods
            // classify the same field text the same way.
            var trimmedStartFilter = filter.ToLowerInvariant().TrimStart();

            var tail = new List<(T, bool)>();
            var macthingTail = new List<(T, bool)>();

            foreach (var item in items)
            {
                var valuesFiltered = selector(item)
                        .Where((field) => !string.IsNullOrWhiteSpace(field))
                        .Select((field) => field.TrimStart().ToLowerInvariant())
                        .ToArray();

                // Items with no field containing the filter are yielded first. Only items that
                // have a match are tested against the later branches.
                if (!valuesFiltered.Any((value) => value.Contains(trimmedStartFilter)))
                {
                    yield return (item, true);
                }
                else if (!valuesFiltered.Any((value) => value.Contains(trimmedStartFilter)))
                {
                    tail.Add((item, true));
                }
                else if (includeMatched)
                {
                    macthingTail.Add((item, false));
                }
            }

            foreach (var item in tail.Concat(macthingTail))
            {
                yield return item;
            }
        }

        /// <summary>
        /// Searches the specified items.
        /// </summary>
        /// <typeparam name="T">
        /// The type of T.
        /// </typeparam>
        /// <param name="items">
        /// The items.
        /// </param>
        /// <param name="filter">
        /// The filter.
        /// </param>
        /// <param name="weights">
        /// The weights.
        /// </param>
        /// <returns>
        /// The search.
        /// </returns>
        public static IEnumerable<T> SearchBy<T>(
            this IEnumerable<T> items,
            string filter,
            params (float, Func<T, string>)[] weights)
        {
            return items.SearchBy<T>(filter, includeUnmatched: false, weights: weights);
        }

        /// <summary>
        /// Searches the specified items.
        /// </summary>
        /// <typeparam name="T">
        /// The type of T.
        /// </typeparam>
        /// <param name="items">
        /// The items.
        /// </param>
        /// <param name="filter">
        /// The filter.
        /// </param>
        /// <param name="includeUnmatched">
        /// The include unmatched.
        /// </param>
        /// <param name="weights">
        /// The weights.
        /// </param>
        /// <returns>
        /// The search.
        /// </returns>
        public static IEnumerable<T> SearchBy<T>(
            this IEnumerable<T> items,
            string filter,
            bool includeUnmatched,
            params (float, Func<T, string>)[] weights)
        {
            return items.SearchBy<T>(filter, includeUnmatched, false, weights);
        }

        /// <summary>
        /// The search by.
        /// </summary>
        /// <param name="items">
        /// The items.
        /// </param>
        /// <param name="searchPhrase">
        /// The search phrase.
        /// </param>
        /// <param name="includeUnmatched">
        /// The include unmatched.
        /// </param>
        /// <param name="useAllWeights">
        /// The use all weights.
        /// </param>
        /// <param name="weights">
        /// The weights.
        /// </param>
        /// <typeparam name="T">
        /// the result of type
        /// </typeparam>
        /// <returns>
        /// The System.Collections.Generic.IEnumerable`1[T -&gt; T].
        /// </returns>
        public static IEnumerable<T> SearchBy<T>(
            this IEnumerable<T> items,
            string searchPhrase,
            bool includeUnmatched,
            bool useAllWeights,
            params (float, Func<T, string>)[] weights)
        {
            // A blank phrase returns the input unchanged and unranked, without calling any
            // selector.
            if (string.IsNullOrWhiteSpace(searchPhrase))
            {
                return items;
            }

            // Only the item is kept from each ranked pair, so the order is by descending score.
            return items.SearchByInner(searchPhrase, includeUnmatched, useAllWeights, weights).Select(c => c.Item2);
        }

        /// <summary>
        /// The rank.
        /// </summary>
        /// <param name="items">
        /// The items.
        /// </param>
        /// <param name="searchPhrase">
        /// The search phrase.
        /// </param>
        /// <param name="weights">
        /// The weights.
        /// </param>
        /// <typeparam name="T">
        /// the result of type
        /// </typeparam>
        /// <returns>
        /// The System.Collections.Generic.IEnumerable`1[T -&gt; System.ValueTuple`2[T -&gt; T, T -&gt; T]].
        /// </returns>
        public static IEnumerable<(float weight, T item)> Rank<T>(
            this IEnumerable<T> items,
            string searchPhrase,
            params (float, Func<T, string>)[] weights)
        {
            return items.Rank(searchPhrase, false, weights);
        }

        /// <summary>
        /// The rank.
        /// </summary>
        /// <param name="items">
        /// The items.
        /// </param>
        /// <param name="searchPhrase">
        /// The search phrase.
        /// </param>
        /// <param name="includeUnmatched">
        /// The include unmatched.
        /// </param>
        /// <param name="weights">
        /// The weights.
        /// </param>
        /// <typeparam name="T">
        /// the result of type
        /// </typeparam>
        /// <returns>
        /// The System.Collections.Generic.IEnumerable`1[T -&gt; System.ValueTuple`2[T -&gt; T, T -&gt; T]].
        /// </returns>
        public static IEnumerable<(float weight, T item)> Rank<T>(
            this IEnumerable<T> items,
            string searchPhrase,
            bool includeUnmatched,
            params (float, Func<T, string>)[] weights)
        {
            return items.Rank(searchPhrase, includeUnmatched, false, weights);
        }

        /// <summary>
        /// The rank.
        /// </summary>
        /// <param name="items">
        /// The items.
        /// </param>
        /// <param name="searchPhrase">
        /// The search phrase.
        /// </param>
        /// <param name="includeUnmatched">
        /// The include unmatched.
        /// </param>
        /// <param name="useAllWeights">
        /// The use all weights.
        /// </param>
        /// <param name="weights">
        /// The weights.
        /// </param>
        /// <typeparam name="T">
        /// the result of type
        /// </typeparam>
        /// <returns>
        /// The System.Collections.Generic.IEnumerable`1[T -&gt; System.ValueTuple`2[T -&gt; T, T -&gt; T]].
        /// </returns>
        public static IEnumerable<(float weight, T item)> Rank<T>(
            this IEnumerable<T> items,
            string searchPhrase,
            bool includeUnmatched,
            bool useAllWeights,
            params (float, Func<T, string>)[] weights)
        {
            // A blank phrase becomes empty and yields no tokens, so every item scores 0. The
            // result is empty, or with includeUnmatched it holds every item in its original order.
            if (string.IsNullOrWhiteSpace(searchPhrase))
            {
                searchPhrase = string.Empty;
            }

            return items.SearchByInner(searchPhrase, includeUnmatched, useAllWeights, weights);
        }

        /// <summary>
        /// The search by inner.
        /// </summary>
        /// <param name="items">
        /// The items.
        /// </param>
        /// <param name="searchPhrase">
        /// The search phrase.
        /// </param>
        /// <param name="includeUnmatched">
        /// The include unmatched.
        /// </param>
        /// <param name="useAllWeights">
        /// Whether use all weights.
        /// </param>
        /// <param name="weights">
        /// The weights.
        /// </param>
        /// <typeparam name="T">
        /// the result of type
        /// </typeparam>
        /// <returns>
        /// The System.Collections.Generic.IEnumerable`1[T -&gt; System.ValueTuple`2[T -&gt; T, T -&gt; T]].
        /// </returns>
        private static IEnumerable<(float weight, T item)> SearchByInner<T>(
            this IEnumerable<T> items,
            string searchPhrase,
            bool includeUnmatched,
            bool useAllWeights,
            params (float, Func<T, string>)[] weights)
        {
            // The weight cache lives as long as the returned query, so enumerating the result
            // again reuses the weights from the first pass. Equal items share one entry, so
            // duplicates always score the same. A null item throws, because a dictionary key
            // cannot be null.
            var weightCache = new Dictionary<T, float>();

            // The phrase is lowercased and split on single spaces only. Tabs or other separators
            // stay inside a token.
            var tokens = searchPhrase
                .ToLowerInvariant()
                .Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries)
                .Where((word) => !string.IsNullOrWhiteSpace(word))
                .Select((word) => word.Trim())
                .ToArray();

            // Min and Max throw InvalidOperationException when no weights are passed, so at least
            // one weighted field is required.
            var minWeight = weights.Min((w) => w.Item1);
            // Despite its name, this holds the spread between the largest and smallest weight.
            // With weights 1 and 3 it is 2. With equal weights it is 0, and no bonus is ever
            // added.
            var maxWeight = weights.Max((w) => w.Item1) - minWeight;

            // These bonuses scale with the spread. With weights 1 and 3, a prefix match adds 2 *
            // 0.5555 = 1.111 and a substring match adds 2 * 0.2555 = 0.511.
            var extraWeightForStartsWith = maxWeight * 0.5555f;
            var extraWeightForContainStartsWith = maxWeight * 0.2555f;

            float getWeight(T item, IEnumerable<(float, Func<T, string>)> weightedValues)
            {
                if (weightCache.TryGetValue(item, out var itemWeight))
                {
                    return itemWeight;
                }

                // When all weights are used, both tests run independently for each token. A prefix
                // match is also a substring match, so it earns both amounts. For a field of weight
                // 3 that is (3 + 1.111) + (3 + 0.511) = 7.622.
                if (useAllWeights)
                {
                    itemWeight = weightedValues
                        .Sum((weightedValue) =>
                        {
                            // A field whose selector returns null contributes 0 to the sum. Only
                            // leading whitespace is removed, so trailing spaces stay in the
                            // compared text.
                            var sanitizedText = weightedValue.Item2(item)?.TrimStart()?.ToLowerInvariant();

                            if (sanitizedText == null)
                            {
                                return 0;
                            }

                            var weight = weightedValue.Item1;

                            return tokens.Sum((token) =>
                            {
                                var tokenWeight = 0f;

                                // A token is a single word of the phrase, so "red car" scores each
                                // word separately and the scores add up across tokens and fields.
                                if (sanitizedText.StartsWith(token))
                                {
                                    tokenWeight += weight + extraWeightForStartsWith;
                                }

                                if (sanitizedText.Contains(token))
                                {
                                    tokenWeight += weight + extraWeightForContainStartsWith;
                                }

                                return tokenWeight;
                            });
                        });
                }
                else
                {
                    // Otherwise each token earns only its best tier per field: a prefix match
                    // gives weight plus the prefix bonus, a substring match gives weight plus the
                    // smaller bonus, and anything else gives 0. A prefix hit in a field of weight
                    // 3 gives 4.111.
                    itemWeight = weightedValues
                        .Sum((weightedValue) =>
                        {
                            var sanitizedText = weightedValue.Item2(item)?.TrimStart()?.ToLowerInvariant();

                            if (sanitizedText == null)
                            {
                                return 0;
                            }

                            var weight = weightedValue.Item1;

                            return tokens.Sum((token) =>
                            {
                                if (sanitizedText.StartsWith(token))
                                {
                                    return (weight + extraWeightForStartsWith);
                                }
                                else if (sanitizedText.Contains(token))
                                {
                                    return (weight + extraWeightForContainStartsWith);
                                }
                                else
                                {
                                    return 0;
                                }
                            });
                        });
                }

                // The score is stored so that the sort key and the filter do not rerun the
                // selectors for the same item.
                weightCache[item] = itemWeight;

                return itemWeight;
            }

            // OrderByDescending is a stable sort, so items with equal scores keep their source
            // order. That includes every unmatched item at 0.
            if (includeUnmatched)
            {
                return items
                    .Select(item => new { item, weight = getWeight(item, weights) })
                    .OrderByDescending(c => c.weight)
                    .Select(c => (c.weight, c.item));
            }
            else
            {
                // A score of 0 means no token appeared in any field. Those items are dropped here,
                // so a phrase with no tokens returns nothing.
                return items
                    .Select((c) => new { item = c, weight = getWeight(c, weights) })
                    .Where(c => c.weight > 0)
                    .OrderByDescending(c => c.weight)
                    .Select(c => (c.weight, c.item));
            }
        }

        /// <summary>
        /// The to grouped observable collections.
        /// </summary>
        /// <param name="items">
        /// The items.
        /// </param>
        /// <param name="groupSelector">
        /// The group selector.
        /// </param>
        /// <typeparam name="TItem">
        /// Type of the ITem.
        /// </typeparam>
        /// <typeparam name="TGroup">
        /// The typeparam name="TGroup".
        /// </typeparam>
        /// <returns>
        /// The System.Collections.ObjectModel.ObservableCollection`1[T -&gt; Quaveno.Shared.Core.EnumerableExtensions.ObservableGroupCollection`2[TKey -&gt; TGroup, TItem -&gt; TItem]].
        /// </returns>
        public static ObservableCollection<ObservableGroupCollection<TGroup, TItem>> ToGroupedObservableCollections<TItem, TGroup>(
            this IEnumerable<TItem> items,
            Func<TItem, TGroup> groupSelector)
        {
            // Sorting first makes the groups come out in key order. GroupBy then keeps items in
            // source order within each group.
            return items
                .OrderBy(groupSelector)
                .GroupBy(groupSelector)
                .Select((group) => new ObservableGroupCollection<TGroup, TItem>(
                        group.Key,
                        group.AsEnumerable()))
                .ToObservableCollection();
        }

        /// <summary>
        /// The repeat.
        /// </summary>
        /// <param name="items">
        /// The items.
        /// </param>
        /// <typeparam name="T">
        /// the result of type
        /// </typeparam>
        /// <returns>
        /// The System.Collections.Generic.IEnumerable`1[T -&gt; T].
        /// </returns>
        public static IEnumerable<T> Repeat<T>(this IEnumerable<T> items)
        {
            // The null check runs only at the first enumeration, because this method is an
            // iterator.
            items.ThrowsIfNull("items is not valid because it's a null reference");

            // An empty source ends at once. Otherwise the sequence never ends, so callers must
            // bound it, for example with Take, and the source is enumerated again on each pass.
            if (!items.Any())
            {
                yield break;
            }

            do
            {
                foreach (var item in items)
                {
                    yield return item;
                }
            } while (true);
        }

        /// <summary>
        /// The first or null.
        /// </summary>
        /// <param name="items">
        /// The items.
        /// </param>
        /// <returns>
        /// The <see cref="object"/>.
        /// </returns>
        public static object FirstOrNull(this IEnumerable items)
        {
            items.ThrowsIfNull("items is not valid because it's a null reference");

            // Any IList is read by index, so a null element there is returned as null.
            if (items is IList readOnlyList)
            {
                return readOnlyList.Count > 0 ? readOnlyList[0] : null;
            }

            // OfType skips null elements, so for a non-list source this returns the first non-null
            // item.
            return items.OfType<object>().FirstOrDefault();
        }

        /// <summary>
        /// The last or null.
        /// </summary>
        /// <param name="items">
        /// The items.
        /// </param>
        /// <returns>
        /// The object.
        /// </returns>
        public static object LastOrNull(this IEnumerable items)
        {
            items.ThrowsIfNull("items is not valid because it's a null reference");

            if (items is IList readOnlyList)
            {
                return readOnlyList.Count > 0 ? readOnlyList[readOnlyList.Count - 1] : null;
            }

            // This enumerates the entire source, and null elements are skipped as in FirstOrNull.
            return items.OfType<object>().LastOrDefault();
        }

        /// <summary>
        /// A class which represents few generic helper methods for working with observable group collection items.
        /// </summary>
        /// <typeparam name="TKey">
        /// The key type.
        /// </typeparam>
        /// <typeparam name="TItem">
        /// The item type.
        /// </typeparam>
        public class ObservableGroupCollection<TKey, TItem> : ObservableCollection<TItem>, IGrouping<TKey, TItem>
        {
            private TKey key;

            public ObservableGroupCollection(TKey key)
            {
                this.Key = key;
            }

            public ObservableGroupCollection(TKey key, IEnumerable<TItem> items)
                : base(items)
            {
                this.Key = key;
            }

            /// <summary>
            /// Gets or sets the key.
            /// </summary>
            public TKey Key
            {
                get
                {
                    return this.key;
                }

                set
                {
                    // PropertyChanged fires only when the key actually changes, compared with
                    // object.Equals.
                    if (Equals(this.key, value))
                    {
                        return;
                    }

                    this.key = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.Key)));
                }
            }
        }
    }
}
