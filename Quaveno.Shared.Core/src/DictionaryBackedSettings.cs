/*
 * In-memory settings backed by a dictionary of objects, where reads cast the stored object to the
 * requested type.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Quaveno.Shared.Core
{
    public abstract class DictionaryBackedSettings : BaseSettings
    {
        readonly IDictionary<string, object> _store = new Dictionary<string, object>();
        public virtual IDictionary<string, object> Store => _store;

        protected override T DoGet<T>(string key, T defaultValue = default)
            => Store.TryGetValue(key, out var value) ? (T)value : defaultValue;

        protected override void DoSet<T>(string key, T value) => Store[key] = value;
        public override async Task ClearAsync()
        {
            // Clearing the store raises no change notifications.
            Store.Clear();
            await Task.Delay(0);
        }
    }
}
