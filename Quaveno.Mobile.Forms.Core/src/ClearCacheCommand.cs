/*
 * Clears the app's cached data after the user confirms. If offline data exists, the user must also
 * accept losing pending changes, or nothing happens. It then resets the last offline sync time to
 * DateTime.MinValue and deletes every file in the internal and external caches, one at a time.
 * Finally it resets the offline data store.
 */
using System;
using System.Threading.Tasks;
using Quaveno.Mobile.Platform.IO;
using Quaveno.Mobile.Platform.SQLite;
using Quaveno.Shared.Core;

namespace Quaveno.Mobile.Forms.Core
{
	public class ClearCacheCommand : AsyncCommand
	{
		public const string LastSucessfullOfflineSync = "LastSucessfullOfflineSync";

		private readonly IDialogService dialogService;
		private readonly ISettings settings;
		private readonly IInternalFileSystem internalFileSystem;
		private readonly IExternalFileSystem externalFileSystem;
		private readonly IChecklistOfflineDataContext offlineDataService;

		public ClearCacheCommand(
			IDialogService dialogService,
			ISettings settings,
			IInternalFileSystem internalFileSystem,
			IExternalFileSystem externalFileSystem,
			IChecklistOfflineDataContext offlineDataService
		) : base("Clear Cache", _ => Task.Delay(0))
		{
			this.dialogService = dialogService;
			this.settings = settings;
			this.internalFileSystem = internalFileSystem;
			this.externalFileSystem = externalFileSystem;
			this.offlineDataService = offlineDataService;
		}

		protected override async Task OnExecute(object parameter)
		{
			if (!await dialogService.ConfirmContinuationAsync())
				return;

			var dataExist = await offlineDataService.DataExistAsync();

			// Example: data exists and the user accepts the loss, so dataExist becomes false and
			// clearing continues. If the user declines, it stays true and the method returns.
			if (dataExist)
				dataExist = !await dialogService.ConfirmPendingChangesLoss();

			if (dataExist)
				return;

			settings.Set(LastSucessfullOfflineSync, DateTime.MinValue);

			if (internalFileSystem.Cache.Exists)
			{
				var files = await internalFileSystem.Cache.GetFilesAsync();

				foreach (var file in files)
					await this.ExecuteSafely(nameof(ClearCacheCommand), () => file.DeleteAsync());
			}

			if (externalFileSystem.Cache.Exists)
			{
				var files = await externalFileSystem.Cache.GetFilesAsync();

				foreach (var file in files)
					await this.ExecuteSafely(nameof(ClearCacheCommand), () => file.DeleteAsync());
			}

			await offlineDataService.ResetAsync();
		}
	}
}
