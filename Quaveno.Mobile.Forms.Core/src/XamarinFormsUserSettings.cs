/*
 * Keeps user settings in the running Xamarin.Forms application's Properties dictionary, with the
 * base class's get, set, remove and clear hooks working on it directly.
 */
using Quaveno.Shared.Core;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    [Obsolete("This class is now obsolete, please use Quaveno.Mobile.Platform.NativeUserSettings")]
    public class XamarinFormsUserSettings : BaseUserSettings
    {
        public override string ServerEndPoint => GetValue<string>(nameof(ServerEndPoint), "http://portal.example");
        /// <summary>
        /// Read from Application.Current on each access, so a current application must exist.
        /// </summary>
        public IDictionary<string, object> Store => Application.Current.Properties;

        public override async Task ClearAsync()
        {
            Store.Clear();
            // Clearing is synchronous; the zero delay only makes the method awaitable.
            await Task.Delay(0);
        }

        protected override T DoGet<T>(string key, T defaultValue = default(T))
        {
            if (!Store.TryGetValue(key, out var value))
            {
                return defaultValue;
            }
            // A stored value of another type makes this cast throw instead of returning the
            // default.
            return (T)value;
        }

        protected override void DoSet<T>(string key, T value)
        {
            Store[key] = value;
        }

        protected override bool DoRemove(string key)
        {
            // Gives false when the key was not present.
            return Store.Remove(key);
        }
    }
}
