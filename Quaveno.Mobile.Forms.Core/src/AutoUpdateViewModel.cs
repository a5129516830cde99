/*
 * Checks for an update and downloads it through the update service, and exposes status and
 * progress text for binding. On first activation it hooks a progress callback into the service and
 * runs UpdateAsync. UpdateAsync asks the service whether an update exists, lets the user confirm
 * through the dialog service, then downloads it. Every normal path ends by navigating back, and so
 * does the failure path in OnFirstActivation. UpdateStatus and Progress raise change notifications
 * only when the new string differs ordinally from the current one.
 */
using System;
using System.Threading.Tasks;
using Quaveno.Mobile.Platform;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using GalraTec;

namespace Quaveno.Mobile.Forms.Core
{
    public class AutoUpdateViewModel
        : ViewModel
    {
        /// <summary>
        /// The device info.
        /// </summary>
        private readonly IDeviceInfo _deviceInfo;

        /// <summary>
        /// The dialog service.
        /// </summary>
        private readonly IDialogService _dialogService;

        /// <summary>
        /// The navigation service.
        /// </summary>
        private readonly INavigator _navigator;
        /// <summary>
        /// Backing field for AutoUpdateService; the constructor assigns it through the property
        /// setter, so passing a non-null service raises a change notification during construction.
        /// </summary>
        private IAutoUpdateService autoUpdateService;
        private string updateStatus;
        private string progress;

        /// <summary>
        /// Initializes a new instance of the <see cref="AutoUpdateViewModel"/> class.
        /// </summary>
        /// <param name="autoUpdateService">The auto update service </param>
        /// <param name="deviceInfo">The device </param>
        /// <param name="dialogService">The dialog service </param>
        /// <param name="navigator">The navigator </param>
        public AutoUpdateViewModel(IAutoUpdateService autoUpdateService, IDeviceInfo deviceInfo, IDialogService dialogService, INavigator navigator)
        {
            // The status set below stays visible only until UpdateAsync replaces it with the
            // checking message.
            this.Title = Strings.Updating;
            this.AutoUpdateService = autoUpdateService;
            this._deviceInfo = deviceInfo;
            this._dialogService = dialogService;
            this._navigator = navigator;
            this.UpdateStatus = "Working on it, just a moment, please...";
        }

        public IAutoUpdateService AutoUpdateService
        {
            get
            {
                return autoUpdateService;
            }

            set
            {
                // object.Equals treats two nulls as equal and otherwise defers to the service's
                // Equals, so reassigning the same instance raises no PropertyChanged.
                if (object.Equals(autoUpdateService, value))
                {
                    return;
                }
                autoUpdateService = value;
                this.OnPropertyChanged(nameof(AutoUpdateService));
            }
        }

        /// <summary>
        /// Gets or sets the update status.
        /// </summary>
        public string UpdateStatus
        {
            get
            {
                return this.updateStatus;
            }

            set
            {
                if (string.Equals(this.updateStatus, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.updateStatus = value;
                this.OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the progress.
        /// </summary>
        public string Progress
        {
            get
            {
                return this.progress;
            }

            set
            {
                if (string.Equals(this.progress, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.progress = value;
                this.OnPropertyChanged();
            }
        }

        /// <summary>
        /// Asynchronously fires when very first activated.
        /// </summary>
        /// <returns>The on first activation. </returns>
        protected override async Task OnFirstActivation()
        {
            try
            {
                await base.OnFirstActivation();
                // The callback receives a running byte count, and integer division turns it into
                // whole megabytes. Text appears only above 1: 2,500,000 gives 2 and shows Progress
                // 2 MB, while 1,999,999 gives 1 and leaves Progress unchanged.
                this.AutoUpdateService.Progress = new Progress<long>(totalCopied =>
                {
                    Task.Delay(100);
                    totalCopied = totalCopied / 1000000;
                    if (totalCopied > 1)
                    {
                        this.Progress = $"Progress {totalCopied:0} MB";
                    }
                });

                await this.UpdateAsync();
            }
            catch (Exception ex)
            {
                // A failure anywhere in activation, checking, confirming or downloading lands
                // here: the user is alerted, the exception is passed to Report with its message,
                // and the page navigates back.
                await this._dialogService.Alert("There was a problem with the update.");
                ex.Report(ex.Message);
                await this._navigator.NavigateBackAsync(true);
            }
        }

        private async Task UpdateAsync()
        {
            this.SetUpdateStatus("Checking for updates please wait ...");
           
            // Both service calls receive the base class's foreground cancellation token, so the
            // check and the download observe the same cancellation.
            if (await this.AutoUpdateService.CheckForUpdateAsync(this._deviceInfo, this.ForegroundTasksToken.Token))
            {
                if (await _dialogService.Confirm("There is an update. Want to install? "))
                {
                    this.SetUpdateStatus("Downloading update please wait ...");
                    await this.AutoUpdateService.GetUpdateAsync(_deviceInfo, this.ForegroundTasksToken.Token);
                    this.SetUpdateStatus("Installing update ...");
                }
                // Reached both when the user accepts, after the download returns, and when they
                // decline, so declining simply leaves the screen.
                await this._navigator.NavigateBackAsync(true);
            }
            else
            {
                await this._dialogService.Alert("There is no update!");
                await this._navigator.NavigateBackAsync(true);
            }
        }

        /// <summary>
        /// The set update status.
        /// </summary>
        /// <param name="status">The status. </param>
        private void SetUpdateStatus(string status)
        {
            this.UpdateStatus = status;
        }

    }
}
