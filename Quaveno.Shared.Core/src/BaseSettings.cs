/*
 * Key-value settings base that adds a per-type key prefix, change notifications and error handling
 * on top of three storage hooks supplied by subclasses. Get, Set and Remove check the key, prepend
 * Prefix, call DoGet, DoSet or DoRemove, and raise PropertyChanged for both the bare and the
 * prefixed key. The CallerMemberName helpers let a property use its own name as its key. A blank
 * key quietly returns the default or false, but throws when a debugger is attached.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Ralronix.Domain.Common;
using GalraTec;

namespace Quaveno.Shared.Core
{
    public abstract class BaseSettings : PropertyChangedNotifier, ISettings
    {
        string _prefix;

        public string Prefix
        {
            get => _prefix;
            protected set
            {
                if (string.Equals(_prefix, value, StringComparison.Ordinal))
                    return;

                _prefix = value;
                OnPropertyChanged();
            }
        }

        protected abstract T DoGet<T>(string key, T defaultValue = default);
        protected abstract void DoSet<T>(string key, T value);
        protected abstract bool DoRemove(string key);
        public abstract Task ClearAsync();

        /// <summary>
        /// Prefix defaults to the runtime type name, so a subclass named UserSettings stores the
        /// key Email as UserSettingsEmail.
        /// </summary>
        protected BaseSettings() => Prefix = GetType().Name;

        /// <summary>
        /// Get setting value using the property name who called this method as the setting key
        /// </summary>
        protected T GetValue<T>([CallerMemberName] string key = default, T defaultValue = default)
            => Get(key, defaultValue);

        /// <summary>
        /// Set setting value using the property name who called this method as the setting key
        /// </summary>
        protected void SetValue<T>(T value = default, [CallerMemberName] string key = default)
            => Set(key, value);

        protected bool RemoveSetting([CallerMemberName] string key = default) => Remove(key);

        public virtual void Init() { }

        public T Get<T>(string key, T defaultValue = default)
        {
            if (ThrowOnNullIfDebugging(key, nameof(Get), line: 390))
                return defaultValue;

            key = Prefix + key;
            var result = defaultValue;

            try
            {
                result = DoGet(key, defaultValue);
            }
            catch (Exception e)
            {
                // A storage failure is reported, and the caller gets defaultValue instead of an
                // exception.
                e.Report();
            }

            return result;
        }


        public void Set<T>(string key, T value = default)
        {
            if (ThrowOnNullIfDebugging(key, nameof(Set), line: 407))
                return;

            // Null means delete: for example, setting an int? property to null removes its key
            // rather than storing null.
            if (value is null)
            {
                Remove(key);
                return;
            }

            // Reads the current value back through Get, so an unchanged value skips both the write
            // and the notifications.
            var setting = GetValue<T>(key);
            if (Equals(value, setting))
                return;

            var prefixedKey = Prefix + key;
            DoSet(prefixedKey, value);

            OnPropertyChanged(key);
            OnPropertyChanged(prefixedKey);
        }

        /// <summary>
        /// True for a blank key, so the caller returns its default; under a debugger it throws instead.
        /// </summary>
        static bool ThrowOnNullIfDebugging(string key, string memberName, [CallerFilePath] string file = "", int line = 0)
        {
            if (!string.IsNullOrWhiteSpace(key))
                return false;

            if (System.Diagnostics.Debugger.IsAttached)
                throw new ArgumentNullException(nameof(key), $"Argument specified at {memberName}, File Path: {file}, Line Number: {line}");

            return true;
        }

        public bool Remove(string key)
        {
            if (ThrowOnNullIfDebugging(key, nameof(Remove), line: 430))
                return default;

            var prefixedKey = Prefix + key;
            var result = DoRemove(prefixedKey);

            // Notifications are raised whether or not DoRemove found the key.
            OnPropertyChanged(key);
            OnPropertyChanged(prefixedKey);

            return result;
        }
    }
}
