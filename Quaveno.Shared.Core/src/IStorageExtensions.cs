/*
 * Adds cache helpers to IStorage and bulk removal to IStorage and ISettings. Attachments are
 * stored and removed under attachment.GetCacheKey(), so Save, Remove and RemoveAll agree on keys.
 * GetOrFetch and GetOrFetchAsync read a key, call the fetch delegate only on a miss, and store
 * non-null results.
 */
using Quaveno.Service.Shared.Common;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Quaveno.Shared.Core
{
    public static class IStorageExtensions
    {
        public static async Task RemoveAll(this IStorage @this, IEnumerable<AttachmentDTO> attachments)
        {
            // Yielding first hands the caller an incomplete task before any removal runs; the loop
            // continues afterwards.
            await Task.Yield();

            foreach (var attachment in attachments)
            {
                @this.Remove(attachment);
            }
        }

        public static async Task RemoveAll(this ISettings @this, IEnumerable<string> keys)
        {
            await Task.Yield();

            foreach (var key in keys)
            {
                @this.Remove(key);
            }
        }

        public static Task<T> GetOrFetchAsync<T>(this IStorage @this, string key, Func<Task<T>> fetch) where T : class
        {
            // The whole lookup and fetch run inside Task.Run, off the caller's context. A null
            // fetch result is not stored, so the next call fetches again.
            return Task.Run(async () =>
            {
                var cached = @this.Get<T>(key, null);
                if (cached != null)
                    return cached;

                cached = await fetch();

                if (cached != null)
                {
                    @this.Set(key, cached);
                }

                return cached;
            });
        }

        public static T GetOrFetch<T>(this IStorage @this, string key, Func<T> fetch)
        {
            var cached = @this.Get<T>(key, default(T));
            // A stored default value counts as a miss: for int, a cached 0 triggers a new fetch.
            if (!EqualityComparer<T>.Default.Equals(cached, default(T)))
                return cached;

            cached = fetch();

            // For value types this check is always true, so every fetched value is stored.
            if (cached != null)
            {
                @this.Set(key, cached);
            }

            return cached;
        }

        public static void Save(this IStorage @this, AttachmentDTO attachment)
        {
            @this.Set(attachment.GetCacheKey(), attachment);
        }

        public static void Remove(this IStorage @this, AttachmentDTO attachment)
        {
            @this.Remove(attachment.GetCacheKey());
        }
    }
}
