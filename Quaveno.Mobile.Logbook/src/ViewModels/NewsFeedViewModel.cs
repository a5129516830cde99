using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Quaveno.Mobile.Forms.Core;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Logbook;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using GalraTec;

namespace Quaveno.Mobile.Logbook.ViewModels
{
	/// <summary>
	/// One news feed: the notes Query selects, a page at a time, each wrapped in a NoteItemViewModel
	/// carrying the react, like, reaction summary and edit commands.
	/// </summary>
	public class NewsFeedViewModel : ItemsListViewModel<NoteItemViewModel>
	{
		#region Fields

		private readonly ILogbookClient _logbookClient;
		private readonly INavigator _navigator;
		private readonly IDialogService _dialogService;
		private readonly ICommandEx _reactCommand;
		private readonly ICommandEx _likeReactionCommand;
		private readonly ICommandEx _showReactionSummaryCommand;
		private readonly ICommandEx _editCommand;
		private NoteQueryOptions query = new NoteQueryOptions();
		private bool hasContent = true;
		private bool autoScrollToTop = true;
		private bool hasMore;

		#endregion

		#region Constructors

		public NewsFeedViewModel(ILogbookClient logbookClient, INavigator navigator, IDialogService dialogService, IUserSettings settings, NewNoteCommand newNoteCommand)
		{
			this._logbookClient = logbookClient;
			this._navigator = navigator;
			this._dialogService = dialogService;
			this.Title = Strings.NewsFeed;
			this.AddCommand = newNoteCommand;
			this.SearchCommand = navigator.PushCommandFor<NewsFeedSearchViewModel>("News Feed -> Search");
			this.SelectCommand = AsyncCommand.Create<NoteItemViewModel>("News Feed -> Details", note => navigator.PushAsync<NoteDetailsViewModel>(vm => vm.Note = note));

			// The item commands take the item (or its id / model) as parameter, so one instance serves every item.
			this._reactCommand = AsyncCommand.Create<NoteItemViewModel>("Note - React", note => this._dialogService.DisplayOptions(Strings.Reactions, NoteItemViewModel.ReactionOptionsMapping,
				reaction => ReactAsync(this._logbookClient, this._dialogService, note, reaction, false)));
			this._likeReactionCommand = AsyncCommand.Create<NoteItemViewModel>("Note - Like", note => ReactAsync(this._logbookClient, this._dialogService, note, ReactionType.Facebook, false));
			this._showReactionSummaryCommand = AsyncCommand.Create<int>("Note - Reactions", id => ShowReactionSummaryDetailsAsync(this._navigator, id, Entity.Note));
			this._editCommand = newNoteCommand;

			// A saved note is shown by reloading the feed from its top.
			newNoteCommand.OnSaved += async (s, e) => await this.RefreshCommand.TryExecuteAsync().IgnoreContext();
		}

		#endregion

		#region Properties

		public NoteQueryOptions Query
		{
			get { return this.query; }
			set { SetProperty(ref this.query, value); }
		}

		/// <summary>
		/// False once a load returned no notes, which shows the "seen all posts" label.
		/// </summary>
		public bool HasContent
		{
			get { return this.hasContent; }
			private set { SetProperty(ref this.hasContent, value); }
		}

		public bool AutoScrollToTop
		{
			get { return this.autoScrollToTop; }
			set { SetProperty(ref this.autoScrollToTop, value); }
		}

		#endregion

		#region Methods

		protected override async Task<IList<NoteItemViewModel>> GetItemsAsync(string searchText)
		{
			this.Query.SearchText = searchText;
			this.Query.Offset = 0;
			var items = await LoadNotesAsync();
			this.HasContent = items.Count > 0;
			return items;
		}

		protected override Task<IList<NoteItemViewModel>> GetMoreItemsAsync()
		{
			this.Query.Offset = this.Items.Count;
			return LoadNotesAsync();
		}

		protected override bool CanLoadMore() => this.hasMore;

		/// <summary>
		/// The server has already applied the search text, so the list is shown as it came.
		/// </summary>
		public override IEnumerable<NoteItemViewModel> Filter(string filter) => this.Items;

		private async Task<IList<NoteItemViewModel>> LoadNotesAsync()
		{
			var notes = await this._logbookClient.GetNotesAsync(this.Query, this.LongFgTaskToken);
			// A full page means there may be more behind it.
			this.hasMore = notes.Count >= this.Query.MaxResults;
			this.InvalidateCommandsCanExecute();

			var items = notes.Select(note => new NoteItemViewModel(this._navigator)
			{
				Model = note,
				ReactCommand = this._reactCommand,
				LikeReactionCommand = this._likeReactionCommand,
				ShowReactionSummaryCommand = this._showReactionSummaryCommand,
				EditCommand = this._editCommand
			}).ToList();

			if (items.Count > 0)
			{
				var summaries = await this._logbookClient.GetReactionsCountSummariesAsync(notes.Select(n => n.ID).ToArray());
				items.ForEach(item => item.ReactionSummary = summaries?.FirstOrDefault(s => s.ID == item.Model.ID));
			}

			return items;
		}

		public static async Task ReactAsync(ILogbookClient logbookClient, IDialogService dialogService, NoteItemViewModel note, ReactionType reaction, bool ignoreError)
		{
			var model = note.Model;
			var oldReaction = model.Reaction;
			try
			{
				// Reacting again with the same reaction takes it back to Seen, as for comments.
				reaction = reaction == model.Reaction ? ReactionType.Seen : reaction;
				// Set before the request so the view shows the choice at once; restored on failure.
				model.Reaction = reaction;
				var result = await logbookClient.ReactToPostAsync(model.ID, new ReactionEdit { ID = model.ReactionID, SubjectID = model.ID, ReactionType = reaction });

				model.Reaction = result.ReactionType;
				model.ReactionID = result.ID;
				var summaries = await logbookClient.GetReactionsCountSummariesAsync(new[] { model.ID });
				note.ReactionSummary = summaries?.FirstOrDefault() ?? note.ReactionSummary;
			}
			catch
			{
				model.Reaction = oldReaction;
				if (ignoreError)
					return;
				await dialogService.Alert("Couldn´t react to post");
				throw;
			}
		}

		public static Task ShowFeedbackReactionSummaryDetailsAsync(INavigator navigator, int feedbackId)
		{
			return ShowReactionSummaryDetailsAsync(navigator, feedbackId, Entity.Feedback);
		}

		private static Task ShowReactionSummaryDetailsAsync(INavigator navigator, int id, Entity entity)
		{
			return navigator.PushAsync<ReactionSummaryDetailsViewModel>(vm =>
			{
				vm.ID = id;
				vm.EntityType = entity;
			});
		}

		#endregion
	}
}
