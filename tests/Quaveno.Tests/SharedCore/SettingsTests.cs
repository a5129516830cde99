/*
 * Tests the base user settings through an in-memory subclass that keeps its values in a
 * dictionary, so the keys and values the base class writes can be read back directly.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Quaveno.Shared.Core;
using Xunit;

namespace Quaveno.Tests.SharedCore
{
    public class SettingsTests
    {
        class MemoryUserSettings : BaseUserSettings
        {
            public readonly Dictionary<string, object> Store = new Dictionary<string, object>();
            /// <summary>
            /// A missing key returns the caller's default; a stored value of another type throws on
            /// the cast.
            /// </summary>
            protected override T DoGet<T>(string key, T defaultValue = default) => Store.TryGetValue(key, out var v) ? (T)v : defaultValue;
            protected override void DoSet<T>(string key, T value) => Store[key] = value;
            protected override bool DoRemove(string key) => Store.Remove(key);
            public override Task ClearAsync() { Store.Clear(); return Task.CompletedTask; }
        }

        [Fact]
        public void Values_RoundTripUnderPrefixedKeysAndNotify()
        {
            var settings = new MemoryUserSettings();
            var changed = new List<string>();
            settings.PropertyChanged += (_, e) => changed.Add(e.PropertyName);

            settings.ServerEndPoint = "https://plant.example";
            settings.UserId = 5;

            // Keys are the subclass's type name followed by the property name, and WebApiEndPoint
            // is the server end point with /api appended.
            Assert.Equal("https://plant.example", settings.Store["MemoryUserSettingsServerEndPoint"]);
            Assert.Equal("https://plant.example/api", settings.WebApiEndPoint);
            Assert.True(settings.IsServerDefined);
            Assert.True(settings.HasUserInfo);
            Assert.Contains(nameof(IUserSettings.ServerEndPoint), changed);

            // Setting the value to null removes the key rather than storing a null.
            settings.ServerEndPoint = null;
            Assert.False(settings.Store.ContainsKey("MemoryUserSettingsServerEndPoint"));
        }

        [Fact]
        public void BlankKey_ReadsDefaultAndStoresNothing()
        {
            var settings = new MemoryUserSettings();

            // Set ignores a blank key and Get returns the given default for it, so the store stays
            // empty.
            settings.Set(" ", "x");

            Assert.Equal("fallback", settings.Get(" ", "fallback"));
            Assert.Empty(settings.Store);
        }
    }
}
