using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using Ralronix.Domain.Common;

namespace Quaveno.Shared.Core.MVVM
{
    public class BusyContext : PropertyChangedNotifier, IBusyContext
    {
        /// <summary>
        /// Busy while at least one Running scope is still undisposed.
        /// </summary>
        public bool IsBusy => dictionary.Any();

        /// <summary>
        /// Ordered by key, so messages appear in the order their scopes started.
        /// </summary>
        public string BusyContent => string.Join(Environment.NewLine, from pair in dictionary.OrderBy(pair => pair.Key) select pair.Value);

        public IDisposable Running(object busyContent)
        {
            // Each call gets its own increasing key; if the add fails the caller gets
            // Disposable.Empty, so its message is never shown.
            var key = Interlocked.Increment(ref lastKey);
            if (!TryAdd(key, busyContent))
            {
                return Disposable.Empty;
            }

            // Disposing removes the entry and raises the change notifications again.
            return new Disposable($"Remove Busy context key {key} for content {busyContent}.", () => TryRemove(key, out busyContent));
        }

        protected bool TryAdd(long key, object value)
        {
            var added = dictionary.TryAdd(key, value);
            NotifyChange();
            return added;
        }

        protected bool TryRemove(long key, out object value)
        {
            var removed = dictionary.TryRemove(key, out value);
            NotifyChange();
            return removed;
        }

        private void NotifyChange()
        {
            OnPropertyChanged(nameof(IsBusy));
            OnPropertyChanged(nameof(BusyContent));
        }

        private readonly ConcurrentDictionary<long, object> dictionary = new ConcurrentDictionary<long, object>();

        private long lastKey;
    }
}
