/*
 * Backs the details screen for one logbook note. It shows the note's feedback, posts new feedback,
 * reacts to other users' feedback and to the note, and opens the attachments and editor screens.
 * The constructor wires only a few commands. OnFirstActivation builds the rest, unless IsPreview
 * is set, and needs Note assigned beforehand. Activation marks the note as seen, shows the cached
 * Note.Feedbacks, then runs RefreshCommand to reload the list from ILogbookClient. Sent feedback
 * and changed reactions update the shared DTOs in place, so the note and this screen stay in step.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Quaveno.Mobile.Forms.Core;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Logbook;
using Quaveno.Service.Shared.Clients;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.Analytics;
using Quaveno.Shared.Core.Extensions;
using Quaveno.Shared.Core.MVVM;
using GalraTec;

namespace Quaveno.Mobile.Logbook.ViewModels
{
	public class NoteDetailsViewModel : ViewModel
	{
		#region Fields

		private readonly ILogbookClient _logbookClient;
		private readonly INavigator _navigator;
		private readonly IDialogService _dialogService;
		/// <summary>
		/// Holds the same collection instance as Note.Feedbacks after each load, so both always
		/// show the same list.
		/// </summary>
		private ObservableCollection<FeedbackDTO> feedbacks;
		private ReactionSummary feedbackReactionSummary;
		private NoteItemViewModel note;
		private string highlightText;
		private FeedbackDTO selectedFeedback;
		private ICommandEx reactCommand;
		private ICommandEx likeReactionCommand;
		private ICommandEx replyRequestCommand;
		private ICommandEx selectFeedbackCommand;
		private ICommandEx refreshCommand;
		private ICommandEx attachmentsCommand;
		private ICommandEx sendFeedbackCommand;
		private ICommandEx editCommand;
		private ICommandEx showFeedbackReactionSummaryCommand;
		/// <summary>
		/// Draft text of a new feedback entry. Any non-blank value enables SendFeedbackCommand and
		/// makes OnExit ask before discarding.
		/// </summary>
		private string feedback;
		/// <summary>
		/// When true, OnFirstActivation stops right after setting the title. The commands it
		/// creates are then left unset and no feedback is loaded.
		/// </summary>
		private bool isPreview;
		private bool isReplying;
		private string noteIdentifier;

		#endregion

		#region Constructors

		public NoteDetailsViewModel(ILogbookClient logbookClient, INavigator navigator, IDialogService dialogService)
		{
			this._logbookClient = logbookClient;
			this._navigator = navigator;
			this._dialogService = dialogService;
			// Placeholders until activation. OnFirstActivation replaces RefreshCommand, but this
			// class never reassigns ReactCommand.
			this.ReactCommand = AsyncCommand.DisabledCommand;
			this.RefreshCommand = AsyncCommand.DisabledCommand;
			// Toggles IsReplying on each call. Nothing in this class reads IsReplying beyond the
			// property itself.
			this.ReplyRequestCommand = AsyncCommand.CreateFromAction(() => IsReplying = !IsReplying);
			this.ShowFeedbackReactionSummaryCommand = AsyncCommand.Create<FeedbackDTO>(ShowFeedbackReactionSummaryDetailsAsync);
		}

		#endregion

		#region Properties

		public ObservableCollection<FeedbackDTO> Feedbacks
		{
			get
			{
				return this.feedbacks;
			}

			private set
			{
				if (object.Equals(this.feedbacks, value))
					return;

				this.feedbacks = value;
				OnPropertyChanged();
			}
		}

		public ReactionSummary FeedbackReactionSummary
		{
			get
			{
				return this.feedbackReactionSummary;
			}

			private set
			{
				if (object.Equals(this.feedbackReactionSummary, value))
					return;

				this.feedbackReactionSummary = value;
				OnPropertyChanged();
			}
		}

		public NoteItemViewModel Note
		{
			get
			{
				return this.note;
			}

			set
			{
				if (object.Equals(this.note, value))
					return;

				this.note = value;
				// NoteModel and IsOwner are both computed from Note, so their change notifications
				// are raised with it.
				OnPropertyChanged(nameof(this.NoteModel));
				OnPropertyChanged(nameof(IsOwner));
				OnPropertyChanged(nameof(this.Note));
			}
		}

		/// <summary>
		/// Dereferences Note without a check, so reading this, IsOwner or anything using NoteModel
		/// requires Note to be set.
		/// </summary>
		public NoteDTO NoteModel => this.Note.Model;

		public string HighlightText
		{
			get
			{
				return this.highlightText;
			}

			set
			{
				if (string.Equals(this.highlightText, value, StringComparison.Ordinal))
					return;

				this.highlightText = value;
				OnPropertyChanged();
			}
		}

		public FeedbackDTO SelectedFeedback
		{
			get
			{
				return this.selectedFeedback;
			}

			set
			{
				if (object.Equals(this.selectedFeedback, value))
					return;

				this.selectedFeedback = value;
				// Both Can* flags are computed from SelectedFeedback, so a new selection must
				// notify them too.
				OnPropertyChanged(nameof(this.CanRateFeedback));
				OnPropertyChanged(nameof(this.CanEditFeedback));
				OnPropertyChanged();
			}
		}

		public ICommandEx ReactCommand
		{
			get
			{
				return this.reactCommand;
			}

			set
			{
				if (object.Equals(this.reactCommand, value))
					return;

				this.reactCommand = value;
				OnPropertyChanged();
			}
		}

		public ICommandEx LikeReactionCommand
		{
			get
			{
				return this.likeReactionCommand;
			}

			set
			{
				if (object.Equals(this.likeReactionCommand, value))
					return;

				this.likeReactionCommand = value;
				OnPropertyChanged();
			}
		}

		public ICommandEx ReplyRequestCommand
		{
			get
			{
				return this.replyRequestCommand;
			}

			set
			{
				if (object.Equals(this.replyRequestCommand, value))
					return;

				this.replyRequestCommand = value;
				OnPropertyChanged();
			}
		}

		public ICommandEx SelectFeedbackCommand
		{
			get
			{
				return this.selectFeedbackCommand;
			}

			set
			{
				if (object.Equals(this.selectFeedbackCommand, value))
					return;

				this.selectFeedbackCommand = value;
				OnPropertyChanged();
			}
		}

		public ICommandEx RefreshCommand
		{
			get
			{
				return this.refreshCommand;
			}

			set
			{
				if (object.Equals(this.refreshCommand, value))
					return;

				this.refreshCommand = value;
				OnPropertyChanged();
			}
		}

		public ICommandEx AttachmentsCommand
		{
			get
			{
				return this.attachmentsCommand;
			}

			set
			{
				if (object.Equals(this.attachmentsCommand, value))
					return;

				this.attachmentsCommand = value;
				OnPropertyChanged();
			}
		}

		public ICommandEx SendFeedbackCommand
		{
			get
			{
				return this.sendFeedbackCommand;
			}

			set
			{
				if (object.Equals(this.sendFeedbackCommand, value))
					return;

				this.sendFeedbackCommand = value;
				OnPropertyChanged();
			}
		}

		public ICommandEx EditCommand
		{
			get
			{
				return this.editCommand;
			}

			set
			{
				if (object.Equals(this.editCommand, value))
					return;

				this.editCommand = value;
				OnPropertyChanged();
			}
		}

		public ICommandEx ShowFeedbackReactionSummaryCommand
		{
			get
			{
				return this.showFeedbackReactionSummaryCommand;
			}

			set
			{
				if (object.Equals(this.showFeedbackReactionSummaryCommand, value))
					return;

				this.showFeedbackReactionSummaryCommand = value;
				OnPropertyChanged();
			}
		}

		public string Feedback
		{
			get
			{
				return this.feedback;
			}

			set
			{
				if (string.Equals(this.feedback, value, StringComparison.Ordinal))
					return;

				this.feedback = value;
				OnPropertyChanged();
			}
		}

		public bool IsPreview
		{
			get
			{
				return this.isPreview;
			}

			internal set
			{
				if (this.isPreview == value)
					return;

				this.isPreview = value;
				OnPropertyChanged();
			}
		}

		public bool IsReplying
		{
			get
			{
				return this.isReplying;
			}

			set
			{
				if (this.isReplying == value)
					return;

				this.isReplying = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Both flags are false with nothing selected; with a selection exactly one is true,
		/// depending on UserOwns.
		/// </summary>
		public bool CanRateFeedback => this.SelectedFeedback != null && !this.SelectedFeedback.UserOwns;

		public bool CanEditFeedback => this.SelectedFeedback != null && this.SelectedFeedback.UserOwns;

		public bool IsOwner => this.NoteModel.EditedByCurrentUser;

		public string NoteIdentifier
		{
			get
			{
				return this.noteIdentifier;
			}

			private set
			{
				if (string.Equals(this.noteIdentifier, value, StringComparison.Ordinal))
					return;

				this.noteIdentifier = value;
				OnPropertyChanged();
			}
		}

		#endregion

		#region Methods

		protected override async Task OnFirstActivation()
		{
			await base.OnFirstActivation();

			// Preview is the default title and is replaced by Details only for a full
			// (non-preview) view.
			this.Title = Strings.Preview;

			if (this.IsPreview)
				return;

			this.Title = Strings.Details;
			// Builds the key passed to each command below, with suffixes. For example, ID 42 gives
			// "Note-42", "Note-42 - Attachments" and "Note-42 - Feedback".
			this.NoteIdentifier = "Note-" + this.NoteModel?.ID;
			this.RefreshCommand = AsyncCommand.Create(this.NoteIdentifier, LoadFeedbacksAsync);
			this.AttachmentsCommand = this._navigator.PushCommandFor<DefaultAttachmentsViewModel>(this.NoteIdentifier + " - Attachments", SetupAttachmentsViewModel);
			this.SendFeedbackCommand = AsyncCommand.Create(this.NoteIdentifier + " - Feedback", SendFeedbackAsync, CanSendFeedBack);
			// The can-execute check keeps users from opening reaction options on their own
			// feedback.
			this.SelectFeedbackCommand = AsyncCommand.Create<FeedbackDTO>(this.NoteIdentifier, this.FeedbackReactionOptionsAsync, (feedback) => !feedback.UserOwns);
			this.EditCommand = AsyncCommand.Create(this.NoteIdentifier + "Edit Note", EditNoteAsync, () => this.IsOwner);
			// Reacts to the note itself, not to a feedback entry, through the same shared helper
			// that MarkPostAsSeenAsync uses.
			this.LikeReactionCommand = AsyncCommand.Create(this.NoteIdentifier + " - Like", () => ReactPostInnerAsync(ReactionType.Facebook));

			// Runs after the commands exist and before the list is shown, so the note is marked
			// seen even if loading fails later.
			await MarkPostAsSeenAsync();

			// Shows the feedback already held by the note right away; the refresh below then
			// replaces it with the server's list.
			this.Feedbacks = this.Note.Feedbacks;

			await this.RefreshCommand.ExecuteAsync("Details").IgnoreContext();
		}

		private async Task LoadFeedbacksAsync()
		{
			var feedbacks = await this._logbookClient.GetFeedbacksAsync(this.NoteModel.ID, this.LongFgTaskToken);
			// Fills each summary's Description from the viewer's own reaction on that item;
			// entries without a summary are skipped.
			feedbacks.ForEach(item =>
			{
				if (item.ReactionSummary != null)
				{
					item.ReactionSummary.Description = item.ReactionSummary.ToReactionSummaryString(item.ReactionType);
				}
			});

			// Overwrites the note's count with the number actually loaded, correcting any
			// increments made by SendFeedbackInnerAsync.
			this.NoteModel.FeedbackCount = feedbacks.Count;
			// The chained assignment stores one sorted collection in both Note.Feedbacks and
			// Feedbacks, newest EditedTimestamp first.
			this.Feedbacks = this.Note.Feedbacks = feedbacks.OrderByDescending(f => f.EditedTimestamp).ToObservableCollection();
		}

		protected override async Task<bool> OnExit()
		{
			// With a pending draft, the result is the negation of the Confirm answer: confirming
			// the discard returns false, declining returns true. Without a draft the base class
			// decides.
			if (this.CanSendFeedBack())
				return !await this._dialogService.Confirm(Strings.PendingChangesPostDiscardConfirmation);

			return await base.OnExit();
		}

		/// <summary>
		/// A draft of only spaces or newlines counts as empty, both for sending and for the exit
		/// prompt.
		/// </summary>
		private bool CanSendFeedBack() => !string.IsNullOrWhiteSpace(this.Feedback);

		/// <summary>
		/// The defaults (parent 0, no parent name) make a top-level entry; SendFeedbackAsync always
		/// uses them.
		/// </summary>
		private async Task SendFeedbackInnerAsync(string feedback, int parentFeedbackID = 0, string ParentEditedByName = null)
		{
			if (string.IsNullOrWhiteSpace(feedback))
				return;

			try
			{
				var feedbackDTO = new FeedbackDTO { SubjectID = this.NoteModel.ID, Content = feedback.Trim(), ParentID = parentFeedbackID, ParentEditedByName = ParentEditedByName };

				feedbackDTO = await this._logbookClient.SendFeedbackAsync(feedbackDTO);

				// Clearing the draft disables SendFeedbackCommand. Inserting at index 0 keeps the
				// newest-first order that LoadFeedbacksAsync produces.
				this.Feedback = string.Empty;
				this.NoteModel.FeedbackCount += 1;
				this.NoteModel.LatestFeedback = feedbackDTO;
				this.Feedbacks.Insert(0, feedbackDTO);
			}
			catch
			{
				// The failure is rethrown after the alert, so the refresh below is skipped and the
				// draft is kept.
				this._dialogService.Alert("Couldn´t Send Feedback");
				throw;
			}

			// Reloads from the server, replacing the locally inserted entry and the incremented
			// count with server data.
			await this.RefreshCommand.TryExecuteAsync().IgnoreContext();
		}

		private async Task SendFeedbackAsync()
		{
			await SendFeedbackInnerAsync(this.Feedback).IgnoreContext();
		}

		private async Task EditNoteAsync()
		{
			// Records an analytics event keyed the same way as NoteIdentifier before opening the
			// editor for this note.
			AppInsights.Track("Note-" + this.NoteModel.ID, new { Action = "Edition Request" });
			await this._navigator.PushAsync<NoteEditorViewModel>((vm) => vm.EditedNote = this.NoteModel, true);
		}

		private async Task FeedbackReactionOptionsAsync(FeedbackDTO feedback)
		{
			if (feedback == null)
				return;

			// Choices come from NoteItemViewModel.FeedbackOptionsMapping. Any option that is not a
			// defined ReactionType, such as a cancel entry, is ignored.
			await this._dialogService.DisplayOptions(Strings.Reactions, NoteItemViewModel.FeedbackOptionsMapping, async option =>
			{
				if (!Enum.IsDefined(typeof(ReactionType), option))
					return;

				await ReactFeedbackAsync(feedback, option);
			});
		}

		private async Task ReactFeedbackAsync(FeedbackDTO feedback, ReactionType reaction)
		{
			if (feedback == null)
				return;

			var oldReaction = feedback.ReactionType;
			try
			{
				// if is liked again we send a Viewed state, instead of the like
				reaction = reaction == feedback.ReactionType ? ReactionType.Seen : reaction;
				// Set locally before the request so the change shows at once; the catch block
				// restores oldReaction if the call fails.
				feedback.ReactionType = reaction;
				var reactionEdit = new ReactionEdit { ID = feedback.ReactionID, SubjectID = feedback.ID, ReactionType = reaction };

				var reactionResult = await this._logbookClient.ReactToFeedbackAsync(feedback.ID, reactionEdit);

				// The server's answer replaces the local value. Storing ReactionID means the next
				// ReactionEdit for this feedback refers to the same reaction.
				feedback.ReactionType = reactionResult.ReactionType;
				feedback.ReactionID = reactionResult.ID;
				// The summary is fetched again after the change. If the result is null, the
				// previous summary and description stay in place.
				var reactionSummary = await this._logbookClient.GetFeedbackReactionSummariesAsync(feedback.ID);
				if (reactionSummary != null)
				{
					reactionSummary.Description = reactionSummary.ToReactionSummaryString(feedback.ReactionType);
					feedback.ReactionSummary = reactionSummary;
				}
			}
			catch
			{
				// Rolls back the local change, alerts, then rethrows so the calling command sees
				// the failure.
				feedback.ReactionType = oldReaction;
				await this._dialogService.Alert("Couldn´t react to comment");
				throw;
			}
		}

		private async Task MarkPostAsSeenAsync()
		{
			// Sends Seen only when the note has no reaction yet and the user is not its owner. The
			// true argument asks ReactAsync to suppress errors.
			if (!this.NoteModel.Reaction.HasValue && !IsOwner)
				await ReactPostInnerAsync(ReactionType.Seen, true);
		}

		private async Task ReactPostInnerAsync(ReactionType reaction, bool ignoreError = false)
		{
			// Delegates to the static helper on NewsFeedViewModel, passing this note's view model
			// so that helper can update it.
			await NewsFeedViewModel.ReactAsync(this._logbookClient, this._dialogService, this.Note, reaction, ignoreError);
		}

		private Task ShowFeedbackReactionSummaryDetailsAsync(FeedbackDTO feedback)
		{
			// Opens the reaction summary for one feedback entry by ID through the shared
			// NewsFeedViewModel helper.
			return NewsFeedViewModel.ShowFeedbackReactionSummaryDetailsAsync(this._navigator, feedback.ID);
		}

		private void SetupAttachmentsViewModel(DefaultAttachmentsViewModel vm)
		{
			vm.SubjectID = this.NoteModel.ID;
			vm.SubjectType = AttachmentEntity.Logbook;
			// On each save, copies the attachment view back into the note and recomputes
			// AttachmentCount from it, so the note reflects the edit without a reload.
			vm.OnSaved += (e, s) =>
			{
				this.NoteModel.Attachments = vm.CurrentAttachmentsView;
				this.NoteModel.AttachmentCount = this.NoteModel.Attachments.Count;
			};
		}

		#endregion
	}
}
