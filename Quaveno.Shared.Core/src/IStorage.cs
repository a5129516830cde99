/*
 * Adds bulk access to ISettings: listing every key, loading all values of type T whose keys pass
 * an optional keyFilter, and saving a dictionary in one call.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;

namespace Quaveno.Shared.Core
{
    public interface IStorage : ISettings, INotifyPropertyChanged
    {
        Task<IEnumerable<string>> GetAllKeysAsync();

        Task<IList<T>> GetAllAsync<T>(System.Func<string, bool> keyFilter = default);

        Task SaveAllAsync<T>(IDictionary<string, T> keyValuePairs);
    }
}
