/*
 * Turns the news feed into a text-search screen. The constructor limits the query to text search
 * and reuses the back-navigation command as Cancel. It also offers a copy of the refresh command,
 * titled Search, as the SearchCommand.
 */
using System.Threading.Tasks;
using Quaveno.Service.Shared.Clients;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;

namespace Quaveno.Mobile.Logbook.ViewModels
{
	public class NewsFeedSearchViewModel : NewsFeedViewModel
	{
		private bool _isFullScreen;
		private ICommandEx _cancelCommand;

		public NewsFeedSearchViewModel(ILogbookClient logbookClient, INavigator navigator, IDialogService dialogService,
			IUserSettings settings, BackNavigationCommand backNavigationCommand, NewNoteCommand newNoteCommand)
			: base(logbookClient, navigator, dialogService, settings, newNoteCommand)
		{
			Query.TextSearchOnly = true;
			CancelCommand = backNavigationCommand;
			SearchCommand = RefreshCommand.Clone().WithMetadata(new { Title = "Search" });
		}

		/// <summary>
		/// Returns an already completed task instead of running the base first-activation work, so
		/// the feed does nothing on first activation and waits for a search.
		/// </summary>
		protected override Task OnFirstActivation()
		{
			return CompletedTask;
		}

		public bool IsFullScreen
		{
			get { return _isFullScreen; }
			set
			{
				if (_isFullScreen == value)
					return;
				_isFullScreen = value;
				OnPropertyChanged();
			}
		}

		public ICommandEx CancelCommand
		{
			get { return _cancelCommand; }
			private set
			{
				if (Equals(_cancelCommand, value))
					return;
				_cancelCommand = value;
				OnPropertyChanged();
			}
		}
	}
}
