using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Quaveno.Service.Shared
{
    public static class DictionaryExtensions
    {
        /// <summary>
        /// Transforms an <see cref="IEnumerable{T}"/> of <see cref="KeyValuePair{TKey, TValue}"/> in 
        /// a Read Only Dictionary <see cref="ReadOnlyDictionary{TKey, TValue}"/>
        /// </summary>
        /// <typeparam name="TKey">Type of the key</typeparam>
        /// <typeparam name="TValue">Type of the value</typeparam>
        /// <param name="keyValues">source</param>
        /// <returns>A Read Only Dictionary</returns>
        public static ReadOnlyDictionary<TKey, TValue> ToReadOnly<TKey, TValue>(this IEnumerable<KeyValuePair<TKey, TValue>> keyValues)
        {
            // An existing IDictionary is wrapped, not copied, so later changes to it show through
            // the read-only view; otherwise duplicate keys make ToDictionary throw.
            var dictionary = keyValues as IDictionary<TKey, TValue> ??
                             keyValues.ToDictionary(kv => kv.Key, kv => kv.Value);

            return new ReadOnlyDictionary<TKey, TValue>(dictionary);
        }

        /// <summary>
        /// Transforms an <see cref="IEnumerable{T}"/> of <see cref="KeyValuePair{TKey, TValue}"/> in 
        /// a Read Only Dictionary <see cref="ReadOnlyDictionary{TKey, TValue}"/>
        /// </summary>
        /// <typeparam name="TKey">Type of the key</typeparam>
        /// <typeparam name="TValue">Type of the value</typeparam>
        /// <param name="keyValues">source</param>
        /// <returns>A Read Only Dictionary</returns>
        public static ReadOnlyDictionary<TKey, TValue> AsReadOnly<TKey, TValue>(this IEnumerable<KeyValuePair<TKey, TValue>> keyValues)
        {
            // Returns the same instance when it is already read-only, avoiding a second wrapper.
            return keyValues as ReadOnlyDictionary<TKey, TValue> ?? keyValues.ToReadOnly();
        }
    }
}
