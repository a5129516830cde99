/*
 * Exposes device info, user settings and server information for binding, along with back, log-out,
 * refresh and language-selection commands. The back and log-out commands are stored as passed in.
 * Refresh and language selection are async commands built in the constructor over
 * LoadServerInfoAsync and SelectLanguage. Each time the base class calls OnActivated, the refresh
 * command is tried, so ServerInfo is reloaded from the diagnostics client. Choosing a language
 * writes the culture name to the user settings, then calls the navigator's ResetToAsync for
 * DefaultAboutViewModel with this instance.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Ralronix.Domain.Common;
using Quaveno.Mobile.Platform;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;

namespace Quaveno.Mobile.Forms.Core
{
    /// <summary>
    /// The default about view model.
    /// </summary>
    public class DefaultAboutViewModel
    : ViewModel
    {
        /// <summary>
        /// Source of ServerInfo; only LoadServerInfoAsync calls it.
        /// </summary>
        private readonly IDiagnosticsClient _diagnosticsClient;
        private readonly INavigator _navigator;

        private IUserSettings userSettings;

        private IDeviceInfo device;

        /// <summary>
        /// Null until the first successful LoadServerInfoAsync; a failed load throws before
        /// assignment and leaves the previous value in place.
        /// </summary>
        private ServiceInfo serverInfo;

        private CultureInfo selectedCultureInfo;

        private ICommandEx refreshCommand;
        private ICommandEx goBackCommand;
        private ICommandEx logOutCommand;
        private ICommandEx selectLanguageCommand;

        /// <summary>
        /// Initializes a new instance of the <see cref="DefaultAboutViewModel" /> class.
        /// </summary>
        /// <param name="backNavigationCommand">The back navigation command.</param>
        /// <param name="logoutCommand">The logout command.</param>
        public DefaultAboutViewModel(IDiagnosticsClient diagnosticsClient, IDeviceInfo device, IUserSettings settings, INavigator navigator, BackNavigationCommand backNavigationCommand, DefaultLogOutCommand logoutCommand)
        {
            this._diagnosticsClient = diagnosticsClient;
            this.Device = device;
            this.UserSettings = settings;
            this._navigator = navigator;
            
            // settings must be non-null because its PreferredLanguageCulture is read directly.
            // This only seeds SelectedCultureInfo; SelectLanguage later writes to the settings,
            // not to this property.
            this.SelectedCultureInfo = settings.PreferredLanguageCulture;
            this.LogOutCommand = logoutCommand;
            this.GoBackCommand = backNavigationCommand;

            // Both commands are created once and kept for the view model's lifetime.
            // RefreshCommand takes no parameter, while SelectLanguageCommand passes its
            // CultureInfo argument to SelectLanguage.
            this.RefreshCommand = AsyncCommand.Create(
                                "Get Server Info",
                                this.LoadServerInfoAsync);

            this.SelectLanguageCommand = AsyncCommand.Create<CultureInfo>(
                                "Language Selected",
                                this.SelectLanguage);
        }

        /// <summary>
        /// Gets the user settings.
        /// </summary>
        /// <value>
        /// The user settings.
        /// </value>
        public IUserSettings UserSettings
        {
            get
            {
                return this.userSettings;
            }

            private set
            {
                // Assigning an equal object raises no PropertyChanged, so bindings refresh only on
                // a real change; the other properties use the same guard.
                if (object.Equals(this.userSettings, value))
                {
                    return;
                }

                this.userSettings = value;
                this.OnPropertyChanged(nameof(UserSettings));
            }
        }

        /// <summary>
        /// Gets the device.
        /// </summary>
        /// <value>
        /// The device.
        /// </value>
        public IDeviceInfo Device
        {
            get
            {
                return this.device;
            }

            private set
            {
                if (object.Equals(this.device, value))
                {
                    return;
                }

                this.device = value;
                this.OnPropertyChanged(nameof(Device));
            }
        }

        /// <summary>
        /// Gets the server info.
        /// </summary>
        /// <value>
        /// The server info.
        /// </value>
        public ServiceInfo ServerInfo
        {
            get
            {
                return this.serverInfo;
            }

            private set
            {
                if (object.Equals(this.serverInfo, value))
                {
                    return;
                }

                this.serverInfo = value;
                this.OnPropertyChanged(nameof(ServerInfo));
            }
        }

        /// <summary>
        /// Gets the selected culture info.
        /// </summary>
        /// <value>
        /// The selected culture info.
        /// </value>
        public CultureInfo SelectedCultureInfo
        {
            get
            {
                return this.selectedCultureInfo;
            }

            // Unlike most properties here this setter is public, so a binding can write a culture
            // back. Doing so only raises PropertyChanged and does not touch the settings.
            set
            {
                if (object.Equals(this.selectedCultureInfo, value))
                {
                    return;
                }

                this.selectedCultureInfo = value;
                this.OnPropertyChanged(nameof(SelectedCultureInfo));
            }
        }

        public ICommandEx RefreshCommand
        {
            get
            {
                return this.refreshCommand;
            }

            private set
            {
                if (object.Equals(this.refreshCommand, value))
                {
                    return;
                }

                this.refreshCommand = value;
                this.OnPropertyChanged(nameof(RefreshCommand));
            }
        }

        public ICommandEx GoBackCommand
        {
            get
            {
                return this.goBackCommand;
            }

            private set
            {
                if (object.Equals(this.goBackCommand, value))
                {
                    return;
                }

                this.goBackCommand = value;
                this.OnPropertyChanged(nameof(GoBackCommand));
            }
        }

        public ICommandEx LogOutCommand
        {
            get
            {
                return this.logOutCommand;
            }

            private set
            {
                if (object.Equals(this.logOutCommand, value))
                {
                    return;
                }

                this.logOutCommand = value;
                this.OnPropertyChanged(nameof(LogOutCommand));
            }
        }

        public ICommandEx SelectLanguageCommand
        {
            get
            {
                return this.selectLanguageCommand;
            }

            set
            {
                if (object.Equals(this.selectLanguageCommand, value))
                {
                    return;
                }

                this.selectLanguageCommand = value;
                this.OnPropertyChanged(nameof(SelectLanguageCommand));
            }
        }

        /// <summary>
        /// Overridable virtual method when activated.
        /// </summary>
        /// <returns>Task.</returns>
        protected override async Task OnActivated()
        {
            // The base activation completes before the refresh starts, and TryExecuteAsync is
            // awaited, so this method does not finish until that call returns.
            await base.OnActivated();
            await this.RefreshCommand.TryExecuteAsync();
        }

        private async Task LoadServerInfoAsync()
        {
            try
            {
                // On success the new ServiceInfo replaces ServerInfo; if it equals the current
                // one, no notification is raised.
                ServiceInfo serviceInfo = await this._diagnosticsClient.GetServerInfoAsync();
                this.ServerInfo = serviceInfo;
            }
            catch (DevDomainException)
            {
                // A DevDomainException is rethrown unchanged so it is not wrapped twice; any other
                // exception is wrapped in a new DevDomainException.
                throw;
            }
            catch (Exception ex)
            {
                throw new DevDomainException(ex);
            }
        }

        /// <summary>
        /// Select a language
        /// </summary>
        /// <param name="selectedCultureInfo">The selected culture info</param>
        protected virtual async Task SelectLanguage(CultureInfo selectedCultureInfo)
        {
            // A selection that arrives while the view model is not activated is ignored and
            // changes nothing.
            if (!this.IsActivated)
            {
                return;
            }

            // The culture's Name, such as en-US, is stored rather than the CultureInfo itself; the
            // argument must be non-null or this line throws.
            this.UserSettings.PreferredLanguage = selectedCultureInfo.Name;
            // A 100 ms pause separates saving the preference from resetting navigation to
            // DefaultAboutViewModel with this instance.
            await Task.Delay(100);
            await _navigator.ResetToAsync<DefaultAboutViewModel>(this);
        }
    }
}
