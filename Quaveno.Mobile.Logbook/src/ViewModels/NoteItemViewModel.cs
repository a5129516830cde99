/*
 * Presents one logbook note in a list and holds shared label-to-value tables, such as the new-note
 * choices read by NewNoteCommand. A static constructor builds every table once and rebuilds them
 * whenever user settings change, so keys taken from Strings and enum descriptions are read again.
 * Instance state is the wrapped NoteDTO in Model, the feedback and reaction summary data, and a
 * set of commands that callers assign. Only the attachment command is created here, and only by
 * the constructor that receives a navigator.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Quaveno.Mobile.Forms.Core;
using Quaveno.Service.Shared;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Logbook;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using GalraTec;
using EnumExtensions = Ralronix.Domain.Common.Extensions.EnumExtensions;
using Xamarin.Forms;

namespace Quaveno.Mobile.Logbook.ViewModels
{
    public class NoteItemViewModel : ViewModel<NoteDTO>
    {
        static NoteItemViewModel()
        {
            // Kept as a delegate so the same code runs at type load and again from the settings
            // event. Keys within one table must be distinct: two equal labels make the collection
            // initializer throw ArgumentException, which at type load surfaces as a
            // TypeInitializationException.
            Action createOptions = () =>
                {
                    ReactionOptionsMapping = new Dictionary<string, ReactionType>
                    {
                        { EnumExtensions.GetDescription(ReactionType.Facebook), ReactionType.Facebook },
                        { EnumExtensions.GetDescription(ReactionType.TopFavorite), ReactionType.TopFavorite },
                        { EnumExtensions.GetDescription(ReactionType.Insight), ReactionType.Insight },
                        { EnumExtensions.GetDescription(ReactionType.GetThingsDone), ReactionType.GetThingsDone },
                        { EnumExtensions.GetDescription(ReactionType.ReadLater), ReactionType.ReadLater }
                    }.AsReadOnly();

                    // The same reactions as ReactionOptionsMapping, without ReadLater.
                    FeedbackOptionsMapping = new Dictionary<string, ReactionType>
                    {
                        { EnumExtensions.GetDescription(ReactionType.Facebook), ReactionType.Facebook },
                        { EnumExtensions.GetDescription(ReactionType.TopFavorite), ReactionType.TopFavorite },
                        { EnumExtensions.GetDescription(ReactionType.Insight), ReactionType.Insight },
                        { EnumExtensions.GetDescription(ReactionType.GetThingsDone), ReactionType.GetThingsDone }
                    }.AsReadOnly();

                    NewNoteBasicOptionsMapping = new Dictionary<string, NewNoteOption>
                    {
                        { Strings.New, NewNoteOption.None },
                        { Strings.Template, NewNoteOption.SelectTemplates }
                    }.AsReadOnly();

                    NewNoteCompleteOptionsMapping = new Dictionary<string, NewNoteOption>
                    {
                        { Strings.New, NewNoteOption.None },
                        { Strings.Template, NewNoteOption.SelectTemplates },
                        { Strings.Emergency, NewNoteOption.SelectEmergencyTemplates },
                        { Strings.SparepartRequest, NewNoteOption.SelectSparepartsTemplates },
                        { Strings.OperationAndMaintenance, NewNoteOption.SelectOperationAndMaintenanceTemplates }
                    }.AsReadOnly();

                    // The complete new-note list minus the plain New entry, for picking among
                    // template kinds only.
                    TemplateOptionsMapping = new Dictionary<string, NewNoteOption>
                    {
                        { Strings.Template, NewNoteOption.SelectTemplates },
                        { Strings.Emergency, NewNoteOption.SelectEmergencyTemplates },
                        { Strings.SparepartRequest, NewNoteOption.SelectSparepartsTemplates },
                        { Strings.OperationAndMaintenance, NewNoteOption.SelectOperationAndMaintenanceTemplates }
                    }.AsReadOnly();

                    // The All entry maps to null, so for that label a caller gets a null status
                    // rather than a NoteStatusType value.
                    StatusOptionsMapping = new Dictionary<string, NoteStatusType?>
                    {
                        { Strings.OpenStatus, NoteStatusType.Open },
                        { Strings.Approved, NoteStatusType.Approved },
                        { Strings.Implementing, NoteStatusType.Implementation },
                        { Strings.Done, NoteStatusType.Done },
                        { Strings.Closed, NoteStatusType.Closed},
                        { Strings.All, default(NoteStatusType?) }
                    }.AsReadOnly();
                };

            createOptions();
            // Each rebuild replaces the properties with new dictionaries, so anyone who kept a
            // reference to an earlier table keeps its old labels.
            Settings.UserSettingsChanged += (e, f) => createOptions();
        }

        public static IReadOnlyDictionary<string, ReactionType> ReactionOptionsMapping { get; private set; }
        public static ReadOnlyDictionary<string, NoteStatusType?> StatusOptionsMapping { get; private set; }
        public static IReadOnlyDictionary<string, NewNoteOption> NewNoteCompleteOptionsMapping { get; private set; }
        public static IReadOnlyDictionary<string, NewNoteOption> NewNoteBasicOptionsMapping { get; private set; }
        public static IReadOnlyDictionary<string, NewNoteOption> TemplateOptionsMapping { get; private set; }
        public static IReadOnlyDictionary<string, ReactionType> FeedbackOptionsMapping { get; private set; }
        public static IReadOnlyDictionary<string, ReactionType> OwnedFeedbackOptionsMapping { get; private set; }

        /// <summary>
        /// Assumes Model and its AttachmentPreviews are set, because Any throws
        /// ArgumentNullException on a null sequence.
        /// </summary>
        public bool HasAttachmentPreviews => Model.AttachmentPreviews.Any();

        public bool HasReactionSummary
        {
            get
            {
                // With a null summary the lifted comparison yields false, so a missing summary and
                // an empty one both read as false.
                return ReactionSummary?.Count > 0;
            }
        }

        private ObservableCollection<FeedbackDTO> _Feedbacks;

        public ObservableCollection<FeedbackDTO> Feedbacks
        {
            get { return _Feedbacks; }
            set { if (Equals(_Feedbacks, value)) return; _Feedbacks = value; OnPropertyChanged(nameof(Feedbacks)); }
        }

        private ReactionSummaryDTO _ReactionSummary;
        public ReactionSummaryDTO ReactionSummary
        {
            get { return _ReactionSummary; }
            // Also raises HasReactionSummary, since that value is derived from this property and
            // bindings would otherwise keep the old result.
            set { if (Equals(_ReactionSummary, value)) return; _ReactionSummary = value; OnPropertyChanged(nameof(HasReactionSummary)); OnPropertyChanged(nameof(ReactionSummary)); }
        }

        private string _ReactionSummaryText;
        public string ReactionSummaryText
        {
            get { return _ReactionSummaryText; }
            // Uses ordinal comparison, so a change in letter case alone still counts as a change
            // and notifies.
            set { if (String.Equals(_ReactionSummaryText, value, StringComparison.Ordinal)) return; _ReactionSummaryText = value; OnPropertyChanged(nameof(ReactionSummaryText)); }
        }

        /// <summary>
        /// Assigned from outside; nothing in this class creates it, so it stays null until a caller
        /// sets it.
        /// </summary>
        private ICommandEx _ReactCommand;

        public ICommandEx ReactCommand
        {
            get { return _ReactCommand; }
            set { if (Equals(_ReactCommand, value)) return; _ReactCommand = value; OnPropertyChanged(nameof(ReactCommand)); }
        }

        private ICommandEx _LikeReactionCommand;

        public ICommandEx LikeReactionCommand
        {
            get { return _LikeReactionCommand; }
            set { if (Equals(_LikeReactionCommand, value)) return; _LikeReactionCommand = value; OnPropertyChanged(nameof(LikeReactionCommand)); }
        }

        private ICommandEx _ShowReactionSummaryCommand;

        public ICommandEx ShowReactionSummaryCommand
        {
            get { return _ShowReactionSummaryCommand; }
            set { if (Equals(_ShowReactionSummaryCommand, value)) return; _ShowReactionSummaryCommand = value; OnPropertyChanged(nameof(ShowReactionSummaryCommand)); }
        }

        private ICommandEx _EditCommand;

        public ICommandEx EditCommand
        {
            get { return _EditCommand; }
            set { if (Equals(_EditCommand, value)) return; _EditCommand = value; OnPropertyChanged(nameof(EditCommand)); }
        }

        private ICommandEx _SelectAttachmentCommand;

        public ICommandEx SelectAttachmentCommand
        {
            get { return _SelectAttachmentCommand; }
            set { if (Equals(_SelectAttachmentCommand, value)) return; _SelectAttachmentCommand = value; OnPropertyChanged(nameof(SelectAttachmentCommand)); }
        }

        /// <summary>
        /// Leaves every command null; the implicit conversion from NoteDTO uses this constructor.
        /// </summary>
        public NoteItemViewModel()
        {
        }

        public NoteItemViewModel(INavigator navigator)
        {
            // Model is read when the command runs, not when it is created, so the previews shown
            // come from whatever Model was assigned after construction.
            SelectAttachmentCommand = AsyncCommand.Create<AttachmentDTO>("Attachments Enlarged View", async (AttachmentDTO selectedAttachment) =>
            {
                await navigator.PushAsync<DefaultAttachmentsEnlargedViewModel>(vm =>
                {
                    vm.SubjectType = AttachmentEntity.Logbook;
                    vm.SelectedAttachment = selectedAttachment;
                    // The list passed to the viewer is built from the previews as they are at the
                    // moment of the tap.
                    vm.Attachments = Model.AttachmentPreviews.ToObservableCollection();
                }).IgnoreContext();
            });
        }

        /// <summary>
        /// Lets a NoteDTO be used where a NoteItemViewModel is expected; the result has no
        /// navigator, so its SelectAttachmentCommand is null.
        /// </summary>
        public static implicit operator NoteItemViewModel(NoteDTO model)
        {
            return new NoteItemViewModel() { Model = model };
        }
    }
}
