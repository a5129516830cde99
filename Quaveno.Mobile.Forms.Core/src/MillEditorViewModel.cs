/*
 * Holds the mill being edited and saves it as the current user's preferred mill. SaveCommand runs
 * SaveAction, which sends Mill to the configuration client, stores the returned mill in user
 * settings, then passes it to MillSavedCommand. An exception from any of these steps is shown as
 * an alert.
 */
using System;
using System.Threading.Tasks;
using Quaveno.Mobile.Forms.Core;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;

namespace Quaveno.Mobile.Forms.Core
{
	public class MillEditorViewModel : ViewModel
	{
		private readonly IConfigurationClient _configurationClient;
		private readonly INavigator _navigator;
		private readonly IDialogService _dialogService;
		private readonly IUserSettings _settings;
		private MillDTO _mill;
		private ICommandEx _millSavedCommand;

		public MillEditorViewModel(IConfigurationClient configurationClient, IDialogService dialogService, IUserSettings settings, INavigator navigator)
		{
			_configurationClient = configurationClient;
			_navigator = navigator;
			_dialogService = dialogService;
			_settings = settings;
			SaveCommand = AsyncCommand.Create("Save Mill", SaveAction);
			Title = Settings.PowerPlantOrMill;
		}

		public MillDTO Mill
		{
			get { return _mill; }
			set
			{
				// An equal value returns early, so bindings get no change notice when nothing
				// changed.
				if (Equals(_mill, value))
				{
					return;
				}
				_mill = value;
				OnPropertyChanged();
			}
		}

		public ICommandEx SaveCommand { get; }

		public ICommandEx MillSavedCommand
		{
			get { return _millSavedCommand; }
			set
			{
				if (Equals(_millSavedCommand, value))
				{
					return;
				}
				_millSavedCommand = value;
				OnPropertyChanged();
			}
		}

		private async Task SaveAction()
		{
			try
			{
				// The mill returned by the service, not the edited Mill, is what gets stored and
				// passed on.
				var mill = await _configurationClient.SaveCurrentUserMillPreferenceAsync(Mill);
				_settings.SetPreferedMill(mill);
				// MillSavedCommand can be unset; an unset one does nothing.
				await MillSavedCommand.TryExecuteAsync(mill).IgnoreContext();
			}
			catch (Exception ex)
			{
				// The error is shown to the user and not rethrown from SaveAction.
				await _dialogService.Alert(ex.Message);
			}
		}
	}
}
