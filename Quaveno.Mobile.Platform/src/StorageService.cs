/*
 * IStorage implementations backed by Akavache blob caches. StorageService adapts an IBlobCache to
 * BaseSettings and blocks on each cache observable so that get, set and remove can stay
 * synchronous. It also exposes three shared instances: one in memory and two on the local-machine
 * cache under the same name. SaveAllAsync and GetAllAsync apply Prefix to keys themselves, while
 * DoGet, DoSet and DoRemove use the key exactly as they receive it. DelegatingStorageService
 * forwards every IStorage call unchanged to the storage passed to its constructor.
 */
using Akavache;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using Quaveno.Shared.Core;
using System.Runtime.CompilerServices;
using Ralronix.Domain.Common;
using TaskHelper = System.Threading.Tasks.Task;

namespace Quaveno.Mobile.Platform
{
	public class DelegatingStorageService : PropertyChangedNotifier, IStorage
	{
		/*******************************************************************/
		#region Fields
		private readonly IStorage _innerStorage;
		#endregion

		/*******************************************************************/
		#region Constructors
		public DelegatingStorageService(IStorage innerStorage)
		{
			_innerStorage = innerStorage;
		}
		#endregion

		/*******************************************************************/
		#region Methods

		public void Init()
		{
			_innerStorage.Init();
		}

		public T Get<T>(string key, T defaultValue = default) => _innerStorage.Get(key, defaultValue);

		public void Set<T>(string key, T value = default) => _innerStorage.Set(key, value);

		public bool Remove(string key) => _innerStorage.Remove(key);

		public Task ClearAsync() => _innerStorage.ClearAsync();

		public Task<IEnumerable<string>> GetAllKeysAsync() => _innerStorage.GetAllKeysAsync();

		public Task<IList<T>> GetAllAsync<T>(Func<string, bool> keyFilter = null) => _innerStorage.GetAllAsync<T>(keyFilter);

		public Task SaveAllAsync<T>(IDictionary<string, T> keyValuePairs) => _innerStorage.SaveAllAsync(keyValuePairs);
		#endregion
	}
	public class StorageService : BaseSettings, IStorage
	{
		/*******************************************************************/
		#region Fields
		public static IStorage InMemoryStorage { get; } =
			new StorageService(BlobCache.InMemory, "DefaultMemoryCache:");
		public static IStorage DiskStorage { get; } =
			new StorageService(BlobCache.LocalMachine, "DefaultDiskCache:");
		/// <summary>
		/// This is a separate StorageService over the same LocalMachine cache and name as
		/// DiskStorage, wrapped in the delegating service.
		/// </summary>
		public static IStorage CachedDiskStorage { get; } =
			new DelegatingStorageService(new StorageService(BlobCache.LocalMachine, "DefaultDiskCache:"));

		readonly IBlobCache _cache;
		#endregion

		/*******************************************************************/
		#region Constructors
		public StorageService(IBlobCache cache)
		{
			_cache = cache;
		}
		public StorageService(IBlobCache cache, string name)
			: this(cache)
		{
			// A blank or whitespace name leaves Prefix at whatever BaseSettings set.
			if (!string.IsNullOrWhiteSpace(name))
			{
				Prefix = name;
			}
		}
		#endregion

		/*******************************************************************/
		#region Overriden Methods

		protected override T DoGet<T>(string key, T defaultValue = default)
		{
			var value = defaultValue;
			// GetCreatedAt gives null for a missing key, so GetObject, which fails on missing
			// keys, runs only for keys that exist.
			DateTimeOffset? createdAt = _cache.GetCreatedAt(key).GetAwaiter().GetResult();
			if (createdAt != null)
			{
				value = _cache.GetObject<T>(key).GetAwaiter().GetResult();
			}
			return value;
		}
		protected override void DoSet<T>(string key, T value) =>
			_cache.InsertObject<T>(key, value).GetAwaiter().GetResult();

		protected override bool DoRemove(string key)
		{
			// Invalidate runs only for keys that exist, so the return value reports whether
			// anything was removed.
			bool found = _cache.GetCreatedAt(key).GetAwaiter().GetResult().HasValue;
			if (found)
				_cache.Invalidate(key).GetAwaiter().GetResult();
			return found;
		}

		#endregion

		/*******************************************************************/
		#region Public Methods

		public override TaskHelper ClearAsync() => _cache.InvalidateAll().ToTask();

		/// <summary>
		/// GetAllKeys emits one collection. SelectMany flattens it into single keys, and ToList
		/// gathers the keys that start with Prefix.
		/// </summary>
		public async Task<IEnumerable<string>> GetAllKeysAsync() =>
			await _cache.GetAllKeys()
				.SelectMany(keys => keys, (keys, key) => new { keys, key })
				.Where(c => c.key.StartsWith(Prefix))
				.Select(c => c.key)
				.ToList();

		public Task SaveAllAsync<T>(IDictionary<string, T> keyValuePairs) =>
			_cache.InsertObjects(keyValuePairs.ToDictionary(o => Prefix + o.Key, o => o.Value)).ToTask();

		/// <summary>
		/// Keys must start with the Prefix (the key form Set and SaveAllAsync write), and must pass
		/// the optional filter. Entries that fail to read as T are skipped rather than failing the
		/// whole list.
		/// </summary>
		public Task<IList<T>> GetAllAsync<T>(Func<string, bool> filter)
		{
			string keyPrefix = Prefix;
			return _cache.GetAllKeys()
				.SelectMany(keys => keys, (keys, key) => new { keys, key })
				.Where(c => c.key.StartsWith(keyPrefix) && (filter?.Invoke(c.key) ?? true))
				.Select(c => c.key)
				.SelectMany(key => Observable.Catch(_cache.GetObject<T>(key), Observable.Empty<T>()), (key, o) => o)
				.ToList().ToTask();
		}

		/*******************************************************************/
		#region Helper Methods
		internal static string GetTypePrefixedKey(string key, Type type) => type.FullName + "___" + key;
		#endregion
		#endregion
	}
}
