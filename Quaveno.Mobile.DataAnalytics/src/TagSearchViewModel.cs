/*
 * Runs a server-side tag search and a local name filter over its results. Search asks the
 * analytics client for up to 20 tags matching the text, stores them in Items and narrows them into
 * FilteredItems. Filter and Refresh narrow the stored Items again without a network call.
 * Selecting a tag pushes the detail view model with SelectedItem, and the favorite command flips a
 * tag's flag and saves it as a rating.
 */
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using GalraTec;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System;

namespace Quaveno.Mobile.DataAnalytics
{
	public class TagSearchViewModel : ViewModel
	{
		private readonly IDataAnalyticsClient _dataAnalyticsClient;
		private readonly INavigator _navigator;
		private readonly IDialogService _dialogService;

		public TagSearchViewModel(IDataAnalyticsClient dataAnalyticsClient, IDialogService dialogService, INavigator navigator)
		{
			_dataAnalyticsClient = dataAnalyticsClient;
			_navigator = navigator;
			_dialogService = dialogService;

			// The lambda reads SelectedItem when the push runs, so an item must be selected before
			// the command executes.
			this.SelectCommand = navigator.PushCommandFor<LandingDataAnalyticsViewModel>("TagLists -> TagList Detail", vm => vm.TagSelected = SelectedItem );
			this.SearchCommand = AsyncCommand.Create<string>("Tag Search", Search);
			// Refresh and Filter are the same command instance, so both filter the cached Items
			// locally.
			this.RefreshCommand = this.FilterCommand = AsyncCommand.CreateFromAction<string>("Tag Filter", Filter);
			FavoriteCommand = AsyncCommand.CreateFromAction<TagSearchItemResult>("TagList Favorite", FavoriteAction);

			this.Title = Strings.TagSearch;
		}

		private TagSearchItemResult _SelectedItem;
		public TagSearchItemResult SelectedItem
		{
			get { return _SelectedItem; }
			set
			{
				if (object.Equals(_SelectedItem, value))
					return;

				_SelectedItem = value;

				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Starts as an empty array so Items is not null before the first Search replaces it.
		/// </summary>
		private ICollection<TagSearchItemResult> _Items = new TagSearchItemResult[0];
		public ICollection<TagSearchItemResult> Items
		{
			get
			{
				return _Items;
			}
			set
			{
				if (object.Equals(_Items, value))
					return;

				_Items = value;

				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Stays null until Filter or Search first runs.
		/// </summary>
		private ICollection<TagSearchItemResult> _FilteredItems;
		public ICollection<TagSearchItemResult> FilteredItems
		{
			get
			{
				return _FilteredItems;
			}
			set
			{
				if (object.Equals(_FilteredItems, value))
					return;

				_FilteredItems = value;

				OnPropertyChanged();
			}
		}

		public ICommandEx SelectCommand { get; }

		public ICommandEx RefreshCommand { get; }

		public ICommandEx SearchCommand { get; }

		public ICommandEx FilterCommand { get; }

		private ICommandEx _favoriteCommand;
		public ICommandEx FavoriteCommand
		{
			get { return _favoriteCommand; }
			set
			{
				if (object.Equals(_favoriteCommand, value))
					return;

				_favoriteCommand = value;

				OnPropertyChanged();
			}
		}

		private void Filter(string filter)
		{
			FilteredItems = Items.SearchBy(i => i.Name, filter).ToArray();
		}

		private async Task Search(string filter)
		{
			// Blank or whitespace text leaves Items and FilteredItems as they were, and no request
			// is sent.
			if (string.IsNullOrWhiteSpace(filter)) return;

			SimpleQueryOptions options = new SimpleQueryOptions()
			{
				SearchText = filter,
				MaxResults = 20
			};

			var items = await _dataAnalyticsClient.SearchTags(options);
			Items = items;

			// The server result is narrowed again by name with the same text, and FilteredItems
			// gets its own array.
			FilteredItems = Items.SearchBy(i => i.Name, filter).ToArray();
		}

		public async void FavoriteAction(TagSearchItemResult item)
		{
			// The flag flips before the save, so the view shows the new state while the request is
			// pending.
			item.IsFavorite = !item.IsFavorite;
			try
			{
				// A favorite is saved with the top rating and a non-favorite with 0.
				await _dataAnalyticsClient.SaveTagInfoRatingAsync(item.ID, item.IsFavorite ? RatingDTO.MaxRating : 0);
			}
			catch (Exception)
			{
				// The save did not complete, so the local flag goes back to its stored state.
				item.IsFavorite = !item.IsFavorite;
			}
		}
	}
}
