/*
 * Holds application-wide settings as static state: a fixed set of supported cultures, display
 * flags, and the IUserSettings instance installed by Init. Init must run before UserSettings,
 * UserSettingsChanged or Clear is used, since each goes through UserSettings, which throws
 * SettingsInitializationException until then. The culture list and lookup are built lazily on
 * first access, after the static constructor has set the default culture.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Ralronix.Domain.Common;
using Ralronix.Domain.Common.Entities;
using GalraTec;

namespace Quaveno.Shared.Core
{
    public static class Settings
    {
        public const string DefaultServerEndpoint = "https://quaveno.example";

        public static readonly CultureInfo DefaultCultureInfo;

        public static readonly CultureInfo USACultureInfo;

        public static readonly CultureInfo PortuguesCultureInfo = new CultureInfo("pt-BR");
        public static readonly CultureInfo GermanCultureInfo = new CultureInfo("de-DE");
        public static readonly CultureInfo SpanishCultureInfo = new CultureInfo("es-ES");
        public static readonly CultureInfo FinnishCultureInfo = new CultureInfo("fi-FI");
        public static readonly CultureInfo IndonesianCultureInfo = new CultureInfo("id-ID");
        public static readonly CultureInfo SimplifiedChineseCultureInfo = new CultureInfo("zh-CN");
        public static readonly CultureInfo RussianCultureInfo = new CultureInfo("ru-RU");

        /// <summary>
        /// Sorted by the first character of each DisplayName only; OrderBy is stable, so cultures
        /// sharing a first letter keep this array order. DisplayName is read when the list is first
        /// built, so the order follows the names at that moment.
        /// </summary>
        private static readonly Lazy<IList<CultureInfo>> _availableCultureInfos = new Lazy<IList<CultureInfo>>(
            () => new[]
            {
                PortuguesCultureInfo,
                DefaultCultureInfo,
                GermanCultureInfo,
                SpanishCultureInfo,
                FinnishCultureInfo,
                IndonesianCultureInfo,
                SimplifiedChineseCultureInfo,
                RussianCultureInfo
            }.OrderBy(c => c.DisplayName[0]).ToArray());

        private static readonly Lazy<IDictionary<string, CultureInfo>> _cultureInfos = new Lazy<IDictionary<string, CultureInfo>>(
            () => new ReadOnlyDictionary<string, CultureInfo>(AvailableCultureInfos.ToDictionary(o => o.Name, c => c)));

        static Settings()
        {
            // Runs after the field initializers above; the lazy lists read DefaultCultureInfo only
            // on first access, by which time it is set.
            USACultureInfo = DefaultCultureInfo = new CultureInfo("en-US");
        }

        public static bool PreferPowerPlantToMill { get; set; }

        /// <summary>
        /// Both texts follow PreferPowerPlantToMill at each read; changing the flag raises no
        /// notification.
        /// </summary>
        public static string PowerPlantOrMill => PreferPowerPlantToMill ? Strings.PowerPlant : Strings.Mill;
        public static string SelectPowerPlantOrMill => PreferPowerPlantToMill ? Strings.SelectPowerPlant : Strings.SelectMill;

        public static bool IsPreLaunchTesting { get; set; }

        public static ICollection<CultureInfo> AvailableCultureInfos { get => _availableCultureInfos.Value; }

        public static IDictionary<string, CultureInfo> CultureInfos { get => _cultureInfos.Value; }

        /// <summary>
        /// Get the initialization status of the <see cref="Settings"/> manager.
        /// </summary>
        public static bool IsInitialized { get; private set; }

        /// <summary>
        /// Options chosen by user.
        /// </summary>
        public static event PropertyChangedEventHandler UserSettingsChanged
        {
            add
            {
                // Removing first means adding the same handler twice leaves it attached once.
                UserSettings.PropertyChanged -= value;
                UserSettings.PropertyChanged += value;
            }

            remove { UserSettings.PropertyChanged -= value; }
        }

        public static EventHandler Changed;

        /// <summary>
        /// Set the implemenation of the <see cref="IUserSettings"/> to use.
        /// You <b>MUST</b> call this method before using any of the settings
        /// </summary>
        /// <param name="userSettings">A <see cref="IUserSettings"/> implemenation</param>
        public static void Init(IUserSettings userSettings)
        {
            if (userSettings == null)
            {
                throw new SettingsInitializationException();
            }

            // The new instance is subscribed before the old one is unsubscribed; when Init gets
            // the instance already installed, the add and remove cancel out and it keeps one
            // subscription.
            userSettings.PropertyChanged += OnUserSettingsChanged;

            if (_userSettings != null)
            {
                _userSettings.PropertyChanged -= OnUserSettingsChanged;
            }

            _userSettings = userSettings;

            userSettings.Init();
            DelegateExtensions.Raise(typeof(Settings), Changed);

            // Set only after userSettings.Init and the Changed raise return, so an exception from
            // either leaves IsInitialized unchanged while _userSettings already holds the new
            // instance.
            IsInitialized = true;
        }

        private static void OnUserSettingsChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(IUserSettings.ServerEndPoint))
            {
                // A change of server endpoint clears the stored last scanned code on the installed
                // settings instance.
                _userSettings.SetLastScannedCode(null, null);
            }
        }

        private static IUserSettings _userSettings;

        /// <summary>
        /// Get the <see cref="IUserSettings"/> manager for the current Application
        /// </summary>
        /// <exception cref="SettingsInitializationException">
        /// Thrown if <see cref="Init"/> has not been called or initialization has failed
        /// </exception>
        public static IUserSettings UserSettings
        {
            get
            {
                if (_userSettings == null)
                {
                    throw new SettingsInitializationException();
                }
                return _userSettings;
            }
        }

        public static QuavenoPlatformComponent Component { get; set; }

        public static async Task Clear()
        {
            await UserSettings.ClearAsync();
        }
    }
}
