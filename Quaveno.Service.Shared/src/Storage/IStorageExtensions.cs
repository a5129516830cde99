/*
 * Adds Rx helpers over the storage interfaces. GetOrFetch reads a key and, when nothing is stored,
 * runs a fetch whose result is written back, sharing one fetch among concurrent callers for the
 * same storage and key. LastPermanentRef and PermanentRef turn an observable into one that is
 * already started and replays its last value. The Guid overloads map keys to their string form.
 */
using Quaveno.Service.Shared.Storage;
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;

namespace Quaveno.Service.Shared.Storage
{
    public static class IStorageExtensions
    {
        /// <summary>
        /// Holds the shared fetch observable for each storage-and-key pair while a fetch is
        /// running. An entry removes itself when its fetch terminates.
        /// </summary>
        private static readonly ConcurrentDictionary<string, object> inflightFetchRequests = new ConcurrentDictionary<string, object>();

        public static IObservable<TValue> GetOrFetch<TValue>(this IStorage<string, TValue> storage, string key, Func<TValue> fetchFunc) => 
                storage.GetOrFetch(key, () => Observable.Return(fetchFunc()));
        public static IObservable<TValue> GetOrFetch<TValue>(this IStorage<string, TValue> storage, string key, Func<Task<TValue>> fetchFunc) => 
                storage.GetOrFetch(key, () => fetchFunc().ToObservable());

        public static IObservable<TValue> GetOrFetch<TKey, TValue>(this IStorage<TKey, TValue> storage, TKey key,  Func<IObservable<TValue>> fetchFunc)
        {
            // A non-null stored value is returned directly; null leads to Fetch.
            return storage.Get(key).SelectMany(content => {
                if (content != null)
                    return Observable.Return(content).LastPermanentRef();
                return Fetch();
            });

            IObservable<TValue> Fetch()
            {
                // The key is prefixed with the storage's hash code, so equal keys in different
                // storages do not share a fetch. Defer runs fetchFunc only when the multicast
                // connects, and the AsyncSubject hands every subscriber the fetch's last value.
                // RefCount connects on the first subscriber, and Finally clears the entry so a
                // later miss starts a new fetch. Each value is written back under the original key
                // without waiting on Set.
                var prefixedKey = $"{storage.GetHashCode()}-{key}";
                return (IObservable<TValue>)inflightFetchRequests.GetOrAdd(prefixedKey, a =>
                         Observable.Defer(fetchFunc)
                                   .Do(content => storage.Set(key, content))
                                   .Finally(() => inflightFetchRequests.TryRemove(prefixedKey, out var temp))
                                   .Multicast(new AsyncSubject<TValue>())
                                   .RefCount()
                                  );
            }
        }
        /// <summary>
        /// PublishLast plus an immediate Connect starts the source now and replays its final value
        /// or error to every subscriber, however late.
        /// </summary>
        public static IObservable<T> LastPermanentRef<T>(this IObservable<T> observable) => observable.PublishLast().PermanentRef();
        public static IObservable<T> PermanentRef<T>(this IConnectableObservable<T> connectable)
        {
            connectable.Connect();
            return connectable;
        }
        /// <summary>
        /// Lets an observable be awaited directly. The await yields the last element, and an empty
        /// sequence makes it throw InvalidOperationException.
        /// </summary>
        public static AsyncSubject<TSource> GetAwaiter<TSource>(this IObservable<TSource> source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }
            return Observable.GetAwaiter(source);
        }
        public static IObservable<FileInfo> Get(this IStorage<string, FileInfo> @this, Guid key) => @this.Get(GetStringValue(key));
        public static IObservable<None> Set(this IStorage<string, FileInfo> @this, Guid key, FileInfo content) => @this.Set(GetStringValue(key), content);
        public static IObservable<bool> Remove(this IStorage<string, FileInfo> @this, Guid key) => @this.Remove(GetStringValue(key));
        public static IObservable<KeyInfo> GetKeyInfo(this IStorage<string, FileInfo> @this, Guid key) => @this.GetKeyInfo(GetStringValue(key));
        public static IObservable<bool> KeyExists(this IStorage<string, FileInfo> @this, Guid key) => @this.KeyExists(GetStringValue(key));
        /// <summary>
        /// Guid.ToString gives the hyphenated form, which FileSystemStorage splits into nested
        /// folders.
        /// </summary>
        public static string GetStringValue(Guid key) => key.ToString();
    }
}
