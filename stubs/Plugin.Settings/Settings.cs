// Stands in for Xam.Plugins.Settings (Plugin.Settings, not served), as Quaveno.Mobile.Platform's NativeUserSettings
// uses it: CrossSettings.Current keeps the app's settings as Android keeps its shared preferences, here in a JSON
// file per app (Settings.json in a folder named after the running Xamarin.Forms Application's assembly, else the
// entry assembly, under the user's local application data folder), written on each change.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using Newtonsoft.Json;
using Plugin.Settings.Abstractions;

namespace Plugin.Settings.Abstractions
{
    /// <summary>
    /// Keeps settings as invariant-culture strings in one JSON object per file name, in a per-app
    /// folder under local application data, where Android's own implementation uses shared
    /// preferences. Each file is read once into a cache keyed by its path, and every change
    /// rewrites the whole file while holding a lock on the instance. DateTime values are stored as
    /// their ToBinary long, and floats and doubles use the round-trip "R" format. A stored text
    /// that does not parse as the requested type makes the Get overloads throw instead of returning
    /// the default.
    /// </summary>
    public interface ISettings
    {
        string GetValueOrDefault(string key, string defaultValue, string fileName = null);
        int GetValueOrDefault(string key, int defaultValue, string fileName = null);
        bool GetValueOrDefault(string key, bool defaultValue, string fileName = null);
        long GetValueOrDefault(string key, long defaultValue, string fileName = null);
        float GetValueOrDefault(string key, float defaultValue, string fileName = null);
        double GetValueOrDefault(string key, double defaultValue, string fileName = null);
        Guid GetValueOrDefault(string key, Guid defaultValue, string fileName = null);
        DateTime GetValueOrDefault(string key, DateTime defaultValue, string fileName = null);
        bool AddOrUpdateValue(string key, string value, string fileName = null);
        bool AddOrUpdateValue(string key, int value, string fileName = null);
        bool AddOrUpdateValue(string key, bool value, string fileName = null);
        bool AddOrUpdateValue(string key, long value, string fileName = null);
        bool AddOrUpdateValue(string key, float value, string fileName = null);
        bool AddOrUpdateValue(string key, double value, string fileName = null);
        bool AddOrUpdateValue(string key, Guid value, string fileName = null);
        bool AddOrUpdateValue(string key, DateTime value, string fileName = null);
        void Remove(string key, string fileName = null);
        void Clear(string fileName = null);
        bool Contains(string key, string fileName = null);
    }
}

namespace Plugin.Settings
{
    public static class CrossSettings
    {
        static readonly Lazy<ISettings> implementation = new Lazy<ISettings>(() => new SettingsImplementation());
        public static ISettings Current => implementation.Value;
    }

    /// <summary>Values are kept as invariant strings, one JSON object per file (fileName, else "Settings").</summary>
    public class SettingsImplementation : ISettings
    {
        readonly string folder;

        public SettingsImplementation()
        {
            var app = Xamarin.Forms.Application.Current?.GetType().Assembly ?? Assembly.GetEntryAssembly();
            folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), app?.GetName().Name ?? "Settings");
        }

        string FilePath(string fileName) => Path.Combine(folder, (fileName ?? "Settings") + ".json");

        readonly Dictionary<string, Dictionary<string, string>> loaded = new Dictionary<string, Dictionary<string, string>>();

        /// <summary>The file's values, read once.</summary>
        Dictionary<string, string> Load(string fileName)
        {
            var path = FilePath(fileName);
            if (!loaded.TryGetValue(path, out var values))
                loaded[path] = values = (File.Exists(path) ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(path)) : null) ?? new Dictionary<string, string>();
            return values;
        }

        void Save(string fileName, Dictionary<string, string> values)
        {
            Directory.CreateDirectory(folder);
            File.WriteAllText(FilePath(fileName), JsonConvert.SerializeObject(values, Formatting.Indented));
        }

        T Get<T>(string key, T defaultValue, string fileName, Func<string, T> parse)
        {
            lock (this)
                return Load(fileName).TryGetValue(key, out var text) && text != null ? parse(text) : defaultValue;
        }

        bool Set(string key, string value, string fileName)
        {
            lock (this)
            {
                var values = Load(fileName);
                values[key] = value;
                Save(fileName, values);
                return true;
            }
        }

        static readonly CultureInfo I = CultureInfo.InvariantCulture;

        public string GetValueOrDefault(string key, string defaultValue, string fileName = null) => Get(key, defaultValue, fileName, t => t);
        public int GetValueOrDefault(string key, int defaultValue, string fileName = null) => Get(key, defaultValue, fileName, t => int.Parse(t, I));
        public bool GetValueOrDefault(string key, bool defaultValue, string fileName = null) => Get(key, defaultValue, fileName, bool.Parse);
        public long GetValueOrDefault(string key, long defaultValue, string fileName = null) => Get(key, defaultValue, fileName, t => long.Parse(t, I));
        public float GetValueOrDefault(string key, float defaultValue, string fileName = null) => Get(key, defaultValue, fileName, t => float.Parse(t, I));
        public double GetValueOrDefault(string key, double defaultValue, string fileName = null) => Get(key, defaultValue, fileName, t => double.Parse(t, I));
        public Guid GetValueOrDefault(string key, Guid defaultValue, string fileName = null) => Get(key, defaultValue, fileName, Guid.Parse);
        public DateTime GetValueOrDefault(string key, DateTime defaultValue, string fileName = null) => Get(key, defaultValue, fileName, t => DateTime.FromBinary(long.Parse(t, I)));

        public bool AddOrUpdateValue(string key, string value, string fileName = null) => Set(key, value, fileName);
        public bool AddOrUpdateValue(string key, int value, string fileName = null) => Set(key, value.ToString(I), fileName);
        public bool AddOrUpdateValue(string key, bool value, string fileName = null) => Set(key, value.ToString(I), fileName);
        public bool AddOrUpdateValue(string key, long value, string fileName = null) => Set(key, value.ToString(I), fileName);
        public bool AddOrUpdateValue(string key, float value, string fileName = null) => Set(key, value.ToString("R", I), fileName);
        public bool AddOrUpdateValue(string key, double value, string fileName = null) => Set(key, value.ToString("R", I), fileName);
        public bool AddOrUpdateValue(string key, Guid value, string fileName = null) => Set(key, value.ToString(), fileName);
        public bool AddOrUpdateValue(string key, DateTime value, string fileName = null) => Set(key, value.ToBinary().ToString(I), fileName);

        public void Remove(string key, string fileName = null)
        {
            lock (this) { var values = Load(fileName); if (values.Remove(key)) Save(fileName, values); }
        }

        public void Clear(string fileName = null)
        {
            lock (this) { Load(fileName).Clear(); Save(fileName, Load(fileName)); }
        }

        public bool Contains(string key, string fileName = null)
        {
            lock (this) return Load(fileName).ContainsKey(key);
        }
    }
}
