// Stands in for Akavache and Akavache.Sqlite3 (not served), as Quaveno.Mobile.Platform (StorageService,
// OfflineAttachmentsService, the offline store's table classes, LinkerPreserve) and Quaveno.Mobile.Platform.Android
// use them: a key/value blob cache with creation times and expiry. BlobCache.LocalMachine persists to a SQLite file
// (the served sqlite-net-pcl) under the user's local application data folder, in a folder named
// BlobCache.ApplicationName; BlobCache.InMemory is the same cache in an in-memory database. Objects are stored as
// JSON (Newtonsoft.Json), results come as observables (System.Reactive), DownloadUrl fetches over HTTP once and keeps
// the bytes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reactive;
using System.Reactive.Linq;
using System.Text;
using Akavache.Sqlite3;
using Newtonsoft.Json;

namespace Akavache
{
    /// <summary>
    /// Akavache's IBlobCache also declares Flush, Vacuum, Shutdown and a Scheduler. This interface
    /// leaves them out, so nothing here can flush or shut down a cache.
    /// </summary>
    public interface IBlobCache : IDisposable
    {
        IObservable<Unit> Insert(string key, byte[] data, DateTimeOffset? absoluteExpiration = null);
        IObservable<byte[]> Get(string key);
        IObservable<IEnumerable<string>> GetAllKeys();
        IObservable<DateTimeOffset?> GetCreatedAt(string key);
        IObservable<Unit> Invalidate(string key);
        IObservable<Unit> InvalidateAll();
    }

    public static class BlobCache
    {
        static readonly object gate = new object();
        static IBlobCache localMachine, inMemory;

        public static string ApplicationName { get; set; } = "Akavache";

        public static IBlobCache LocalMachine
        {
            get
            {
                lock (gate)
                {
                    if (localMachine == null)
                    {
                        var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), ApplicationName, "BlobCache");
                        Directory.CreateDirectory(folder);
                        localMachine = new SQLitePersistentBlobCache(Path.Combine(folder, "blobs.db"));
                    }
                    return localMachine;
                }
            }
        }

        /// <summary>
        /// Akavache's InMemory is an InMemoryBlobCache that keeps entries in process memory without
        /// SQLite. Here it is the SQLite cache opened on ":memory:", a database that lasts only as
        /// long as its one connection.
        /// </summary>
        public static IBlobCache InMemory
        {
            get { lock (gate) return inMemory ?? (inMemory = new SQLitePersistentBlobCache(":memory:")); }
        }
    }

    /// <summary>
    /// Akavache's InsertObject also records each value's type name so that GetAllObjects&lt;T&gt;
    /// can find values by type. This stub stores no type name and has no GetAllObjects.
    /// </summary>
    public static class JsonSerializationMixin
    {
        public static IObservable<Unit> InsertObject<T>(this IBlobCache cache, string key, T value, DateTimeOffset? absoluteExpiration = null) =>
            cache.Insert(key, Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value)), absoluteExpiration);

        public static IObservable<Unit> InsertObjects<T>(this IBlobCache cache, IDictionary<string, T> keyValuePairs, DateTimeOffset? absoluteExpiration = null) =>
            keyValuePairs.Select(pair => cache.InsertObject(pair.Key, pair.Value, absoluteExpiration)).Concat().LastOrDefaultAsync();

        /// <summary>Fails with KeyNotFoundException where the key is absent or expired.</summary>
        public static IObservable<T> GetObject<T>(this IBlobCache cache, string key) =>
            cache.Get(key).Select(data => JsonConvert.DeserializeObject<T>(Encoding.UTF8.GetString(data)));
    }

    public static class HttpMixin
    {
        static readonly HttpClient http = new HttpClient();

        /// <summary>The bytes kept under key, else (or with fetchAlways) those fetched from url, then kept.</summary>
        public static IObservable<byte[]> DownloadUrl(this IBlobCache cache, string key, string url, IDictionary<string, string> headers = null, bool fetchAlways = false, DateTimeOffset? absoluteExpiration = null)
        {
            var fetch = Observable.FromAsync(async () =>
            {
                var request = new HttpRequestMessage(HttpMethod.Get, url);
                foreach (var header in headers ?? new Dictionary<string, string>())
                    request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                using (var response = await http.SendAsync(request).ConfigureAwait(false))
                {
                    response.EnsureSuccessStatusCode();
                    var data = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                    await cache.Insert(key, data, absoluteExpiration);
                    return data;
                }
            });
            return fetchAlways ? fetch : cache.Get(key).Catch<byte[], KeyNotFoundException>(_ => fetch);
        }
    }
}

namespace Akavache.Sqlite3
{
    using SQLite;

    /// <summary>The blob cache in a SQLite database file.</summary>
    public class SQLitePersistentBlobCache : IBlobCache
    {
        class CacheElement
        {
            [PrimaryKey] public string Key { get; set; }
            public byte[] Value { get; set; }
            public DateTime CreatedAt { get; set; }
            public DateTime? Expiration { get; set; }
        }

        readonly SQLiteConnection db;

        public SQLitePersistentBlobCache(string databaseFile)
        {
            db = new SQLiteConnection(databaseFile, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.FullMutex, storeDateTimeAsTicks: true);
            db.CreateTable<CacheElement>();
        }

        CacheElement Find(string key)
        {
            lock (db)
            {
                var element = db.Find<CacheElement>(key);
                if (element?.Expiration != null && element.Expiration <= DateTime.UtcNow) { db.Delete<CacheElement>(key); return null; }
                return element;
            }
        }

        public IObservable<Unit> Insert(string key, byte[] data, DateTimeOffset? absoluteExpiration = null) => Observable.Start(() =>
        {
            lock (db) db.InsertOrReplace(new CacheElement { Key = key, Value = data, CreatedAt = DateTime.UtcNow, Expiration = absoluteExpiration?.UtcDateTime });
        });

        public IObservable<byte[]> Get(string key) => Observable.Start(() =>
            Find(key)?.Value ?? throw new KeyNotFoundException($"The given key '{key}' was not present in the cache."));

        public IObservable<DateTimeOffset?> GetCreatedAt(string key) => Observable.Start(() =>
        {
            var element = Find(key);
            return element == null ? (DateTimeOffset?)null : new DateTimeOffset(DateTime.SpecifyKind(element.CreatedAt, DateTimeKind.Utc));
        });

        public IObservable<IEnumerable<string>> GetAllKeys() => Observable.Start(() =>
        {
            lock (db) return (IEnumerable<string>)db.Table<CacheElement>().ToList().Where(e => e.Expiration == null || e.Expiration > DateTime.UtcNow).Select(e => e.Key).ToList();
        });

        public IObservable<Unit> Invalidate(string key) => Observable.Start(() => { lock (db) db.Delete<CacheElement>(key); });

        public IObservable<Unit> InvalidateAll() => Observable.Start(() => { lock (db) db.DeleteAll<CacheElement>(); });

        public void Dispose() { lock (db) db.Dispose(); }
    }
}

namespace Akavache.Sqlite3.Internal
{
    /// <summary>Akavache's own copy of sqlite-net's table attributes.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnAttribute : Attribute
    {
        public ColumnAttribute(string name) { Name = name; }
        public string Name { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class PrimaryKeyAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public class NotNullAttribute : Attribute { }
}
