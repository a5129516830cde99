/*
 * Key-value settings that raise PropertyChanged. Get takes a defaultValue that is default(T) when
 * omitted, Remove returns a bool, and ClearAsync is the only asynchronous member.
 */
using System.ComponentModel;
using System.Threading.Tasks;

namespace Quaveno.Shared.Core
{
    public interface ISettings : INotifyPropertyChanged
    {
        Task ClearAsync();

        void Init();

        T Get<T>(string key, T defaultValue = default);

        void Set<T>(string key, T value = default);

        bool Remove(string key);
    }
}
