/*
 * Drives a screen that creates a new logbook note or edits an existing one, keeping every form
 * value in a bindable property. The constructor wires the commands. OnFirstActivation runs
 * RefreshCommand, which starts four client requests at once and then either fetches templates for
 * the chosen NewNoteOption or goes straight to HandleTemplatePickAsync. HandleTemplatePickAsync
 * waits for the requests, applies the template's locks and calls LoadNote to copy the note or
 * template into the form. Each setter re-raises the computed properties (CanTrySaveNote,
 * HasPendingChanges, NoteEdit) so command predicates and bindings follow. SaveNote sends NoteEdit,
 * updates EditedNote, saves attachments, clears the form and raises OnSaved.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Quaveno.Mobile.Forms.Core;
using Quaveno.Service.Shared;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Service.Shared.Logbook;
using Quaveno.Service.Shared.RiskBasedMaintenance;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.Analytics;
using Quaveno.Shared.Core.MVVM;
using GalraTec;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using InstallationLocal = Quaveno.Service.Shared.RiskBasedMaintenance.InstallationLocal;

namespace Quaveno.Mobile.Logbook.ViewModels
{
	/// <summary>
	/// EditedNote is the mode switch for the whole class: null means a new note, non-null means
	/// that note is being edited. NoteId, IsNewNote, IsEditing, the type lock and the success
	/// message all depend on it.
	/// </summary>
	public class NoteEditorViewModel : ViewModel
	{
		readonly ILogbookClient _logbookClient;
		readonly INavigator _navigator;
		readonly IUserSettings _settings;
		readonly IDialogService _dialogService;
		readonly IConfigurationClient _configurationClient;
		readonly IRiskBasedMaintenanceClient _rbmClient;

		/// <summary>
		/// A new note of any of these types is forced to Active status in NoteEdit, in
		/// HandleTemplatePickAsync and in GetEditedNoteResult, whatever Status holds.
		/// IsHighCriticalityType tests membership here.
		/// </summary>
		public static readonly NoteType[] HighCriticalityTypes =
		{
			NoteType.Emergency,
			NoteType.ServiceRequest,
			NoteType.UnsafeAct
		};

		/// <summary>
		/// These are the types SelectTypeCommand offers. Training is not among them, so Type can
		/// become Training only through the training-template branch in HandleTemplatePickAsync.
		/// </summary>
		public static readonly NoteType[] AvailableNoteTypes =
		{
			NoteType.News,
			NoteType.Notification,
			NoteType.RiskCondition,
			NoteType.Discussion,
			NoteType.ProductionLosses,
			NoteType.Idea,
			NoteType.LessonLearned,
			NoteType.ServiceRequest,
			NoteType.Emergency,
			NoteType.SparepartRequest
		};

		/// <summary>
		/// These are the only statuses SelectStatusCommand offers. Status stays null until one is
		/// picked or loaded from a note.
		/// </summary>
		public static readonly NoteStatusType[] AvailableNoteStatusTypes =
		{
			NoteStatusType.Active,
			NoteStatusType.Parked
		};

		DefaultAttachmentsViewModel attachmentManager;
		/// <summary>
		/// When a template request returns an empty list, HandleTemplateSelectionAsync shows the
		/// no-data alert only while this is true.
		/// </summary>
		bool displaysTemplateAvailabiltyMessage = true;
		ICommandEx millSelectionCommand;
		ICommandEx filterCommand;
		ICommandEx showPreviewCommand;
		ICommandEx refreshCommand;
		ICommandEx selectTemplateCommand;
		ICommandEx pickTemplateCommand;
		ICommandEx saveOrUpdateCommand;
		ICommandEx selectCommand;
		ICommandEx addCommand;
		ICommandEx selectStatusCommand;
		ICommandEx selectCriticalityCommand;
		ICommandEx selectTypeCommand;
		ICommandEx selectInstallationLocalCommand;
		ICommandEx selectWorkCenterCommand;
		ICommandEx selectPlanningGroupCommand;
		ICommandEx selectPriorityCommand;
		ICommandEx selectNotificationTypeCommand;
		NoteType? noteType;
		NoteStatusType? noteStatus;
		bool popAfterSave;
		/// <summary>
		/// Null unless a template with an ID above zero was picked. NoteEdit sends it as
		/// TemplateId.
		/// </summary>
		int? templateId;
		NoteDTO editedNote;
		/// <summary>
		/// Set by LoadAvailableOptionsAsync and awaited in CompleteAvailableOptionsAsync. Options
		/// reads its Result, so it must have been started before Options, CriticalityID or NoteEdit
		/// are read.
		/// </summary>
		Task<NoteCreationOptionsDTO> optionsTask;
		Task<ObservableCollection<GroupDTO>> availableGroupTask;
		Task<Item[]> availableNotificationTypesTask;
		Task<Item[]> availablePrioritiesTask;
		/// <summary>
		/// Holds the subset of itemOptions that the current filter text matches. It is reset to the
		/// full list whenever UpdateSelection opens a new list.
		/// </summary>
		IEnumerable filteredItemOptions;
		/// <summary>
		/// Holds the full list passed to UpdateSelection. A non-empty list means a multi-select
		/// picker is open, which OnExit checks.
		/// </summary>
		IList itemOptions;
		string[] availableCriticalityNames;
		string criticality;
		IItem[] notificationTypes;
		string[] availableNotificationTypes;
		string notificationType;
		IItem[] priorities;
		string[] availablePriorities;
		string priority;
		string[] selectedGroupNames;
		IEnumerable<GroupDTO> selectedGroups;
		ObservableCollection<SelectableGroup> availableGroups;
		InstallationLocal installationLocal;
		WorkCenter workCenter;
		Item planningGroup;
		MillDTO mill;
		ICollection<NoteTemplateDescription> templates;
		IEnumerable<KeywordDTO> selectedKeywords;
		ObservableCollection<SelectableKeyword> availableKeywords;
		string[] selectedKeywordNames;
		string description;
		string comment;
		string field1;
		string field2;
		string field3;
		/// <summary>
		/// Starts true, and LoadOptions sets it back to true. It turns false once a template is
		/// picked, an empty template list is returned, or the default branch loads the note
		/// directly.
		/// </summary>
		bool categorySelectionActive = true;
		bool additionalAnalysisRequired;
		bool isArchived;
		NewNoteOption newNoteOption;
		byte language;
		/// <summary>
		/// These five lock flags start unlocked. HandleTemplatePickAsync copies them from the
		/// template detail, or resets them to true when there is no detail.
		/// allowChangeAdditionalAnalysisRequired starts false.
		/// </summary>
		bool allowChangeTypeByUser = true;
		bool allowChangeGroupsByUser = true;
		bool allowChangeHashtagsByUser = true;
		bool allowChangeCriticalityByUser = true;
		bool allowChangeDescriptionByUser = true;
		bool allowChangeAdditionalAnalysisRequired;

		/// <summary>
		/// The order matters only where AttachmentsManager is set before SubjectType is written to
		/// it. No data loads here; loading begins with OnFirstActivation.
		/// </summary>
		public NoteEditorViewModel(DefaultAttachmentsViewModel attachmentManager, ILogbookClient logbookClient, IConfigurationClient configurationClient, IRiskBasedMaintenanceClient rbmClient, INavigator navigator, IDialogService dialogService, IUserSettings settings, NewNoteCommand newNoteCommand)
		{
			AttachmentsManager = attachmentManager;
			NewNoteCommand = newNoteCommand;
			AttachmentsManager.SubjectType = AttachmentEntity.Logbook;
			_logbookClient = logbookClient;
			_configurationClient = configurationClient;
			_rbmClient = rbmClient;
			_navigator = navigator;
			_dialogService = dialogService;
			_settings = settings;
			// Starts as an empty array, not null, and stays empty until a template request returns
			// more than one entry.
			Templates = new NoteTemplateDescription[0];

			// The mill starts from the stored preference. LoadNote replaces it for an existing
			// note, and ClearFormEntries nulls it after a save.
			Mill = _settings.GetPreferedMill();

			// The completion state of this command gates OkCommand and AddCommand. It becomes
			// successful after LoadOptions finishes without throwing.
			RefreshCommand = AsyncCommand.Create("Load Note Available Options", LoadOptions);

			// Save and preview share one predicate. Each setter that affects CanTrySaveNote raises
			// its change notification, so both follow the form state.
			SaveCommand = AsyncCommand.Create("Note Creation", SaveNote, () => CanTrySaveNote);
			ShowPreviewCommand = AsyncCommand.Create("Show Preview", ShowPreview, () => CanTrySaveNote);

			// Filtering is synchronous and always searches the full ItemOptions list.
			FilterItemsCommand = AsyncCommand.CreateFromAction<string>("Filter Note Options", FilterOptions);
			SelectTemplateCommand = AsyncCommand.Create("From Template", SelectTemplate, () => !IsEditing);
			// The same command serves both properties. It stays disabled until the options have
			// loaded once, because UpdateSelection reads AvailableGroups; the template's locks keep
			// its groups or keywords from being opened.
			OkCommand = AddCommand = AsyncCommand.CreateFromAction<IList>(null, UpdateSelection, options => RefreshCommand.ExecutedSuccessfullyAtLeastOnce
				&& (options != AvailableGroups || AllowChangeGroupsByUser) && (options != AvailableKeywords || AllowChangeHashtagsByUser));

			// Pushes the country screen and gives it a command that stores the chosen mill and
			// pops back. The mill is kept only on this view model and is not written to settings
			// here.
			SelectMillCommand = navigator.PushCommandFor<CountriesViewModel>("Note -> Country Selection", uc => uc.MillSelectedCommand = AsyncCommand.Create<MillDTO>("Update Mill Preference", SaveMillPreferenceAsync));

			// The three lookup screens follow the mill's pattern. Each injected command sets one
			// service-request property and pops the lookup screen without animation.
			SelectInstallationLocalCommand = navigator.PushCommandFor<InstallationLocalViewModel>("Note -> Select Installation Local", uc => uc.SelectCommand = AsyncCommand.Create<InstallationLocal>("Select InstallationLocal", SaveInstallationLocalPreferenceAsync));
			SelectWorkCenterCommand = navigator.PushCommandFor<WorkCenterViewModel>("Note -> Select WorkCenter", uc => uc.SelectCommand = AsyncCommand.Create<WorkCenter>("Select WorkCenter", SaveWorkCenterPreferenceAsync));
			SelectPlanningGroupCommand = navigator.PushCommandFor<PlanningGroupViewModel>("Note -> Select PlanningGroup", uc => uc.SelectCommand = AsyncCommand.Create<Item>("Select PlanningGroup", SavePlanningGroupPreferenceAsync));

			// DisplayOptions lists the values and calls the lambda with the chosen one. Writing
			// the property then raises its dependents.
			SelectStatusCommand = AsyncCommand.Create(() => _dialogService.DisplayOptions(Strings.Status, AvailableNoteStatusTypes, (NoteStatusType status) => Status = status));
			SelectCriticalityCommand = AsyncCommand.Create(() => _dialogService.DisplayOptions(Strings.Criticality, AvailableCriticalityNames, (string criticality) => Criticality = criticality), () => AllowChangeCriticalityByUser);
			// The notification-type and priority lists are null until
			// CompleteAvailableOptionsAsync fills them, and neither command has a CanExecute
			// predicate.
			SelectNotificationTypeCommand = AsyncCommand.Create(() => _dialogService.DisplayOptions(Strings.NotificationType, AvailableNotificationTypes, (string notificationType) => NotificationType = notificationType));
			SelectPriorityCommand = AsyncCommand.Create(() => _dialogService.DisplayOptions(Strings.Priority, AvailablePriorities, (string priority) => Priority = priority));
			// The type is fixed once a note exists and cannot be changed while editing, nor when the
			// template locks it.
			SelectTypeCommand = AsyncCommand.Create("Note -> Select Type", () => _dialogService.DisplayOptions(Strings.Type, AvailableNoteTypes, (NoteType type) => Type = type), () => !IsEditing && AllowChangeTypeByUser);

			// HandleTemplateSelectionAsync runs this command directly when exactly one template
			// exists. For a longer list, the same command can serve the Templates list.
			PickTemplateCommand = AsyncCommand.Create<NoteTemplateDescription>(HandleTemplatePickAsync);
		}

		/// <summary>
		/// Raised at the end of a successful SaveNote with the updated EditedNote and whether the
		/// note was new. A handler may set PopEditor on the args to close the editor.
		/// </summary>
		public event EventHandler<NewNoteCommand.NoteSaveEventArgs> OnSaved;

		public DefaultAttachmentsViewModel AttachmentsManager
		{
			get => attachmentManager;
			set => Set(nameof(AttachmentsManager), ref attachmentManager, value);
		}

		public bool DisplaysTemplateAvailabiltyMessage
		{
			get => displaysTemplateAvailabiltyMessage;
			set => Set(nameof(DisplaysTemplateAvailabiltyMessage), ref displaysTemplateAvailabiltyMessage, value);
		}

		public ICommandEx SelectMillCommand
		{
			get => millSelectionCommand;
			set => Set(nameof(SelectMillCommand), ref millSelectionCommand, value);
		}

		public NewNoteCommand NewNoteCommand { get; }
		public ICommandEx FilterItemsCommand
		{
			get => filterCommand;
			set => Set(nameof(FilterItemsCommand), ref filterCommand, value);
		}

		public ICommandEx ShowPreviewCommand
		{
			get => showPreviewCommand;
			set => Set(nameof(ShowPreviewCommand), ref showPreviewCommand, value);
		}

		public ICommandEx RefreshCommand
		{
			get => refreshCommand;
			set => Set(nameof(RefreshCommand), ref refreshCommand, value);
		}

		public ICommandEx SelectTemplateCommand
		{
			get => selectTemplateCommand;
			set => Set(nameof(SelectTemplateCommand), ref selectTemplateCommand, value);
		}

		public ICommandEx PickTemplateCommand
		{
			get => pickTemplateCommand;
			set => Set(nameof(PickTemplateCommand), ref pickTemplateCommand, value);
		}

		public ICommandEx SaveCommand
		{
			get => saveOrUpdateCommand;
			private set => Set(nameof(SaveCommand), ref saveOrUpdateCommand, value);
		}

		public ICommandEx OkCommand
		{
			get => selectCommand;
			set => Set(nameof(OkCommand), ref selectCommand, value);
		}

		public ICommandEx AddCommand
		{
			get => addCommand;
			set => Set(nameof(AddCommand), ref addCommand, value);
		}

		public ICommandEx SelectStatusCommand
		{
			get => selectStatusCommand;
			set => Set(nameof(SelectStatusCommand), ref selectStatusCommand, value);
		}

		public ICommandEx SelectCriticalityCommand
		{
			get => selectCriticalityCommand;
			set => Set(nameof(SelectCriticalityCommand), ref selectCriticalityCommand, value);
		}

		public ICommandEx SelectTypeCommand
		{
			get => selectTypeCommand;
			set => Set(nameof(SelectTypeCommand), ref selectTypeCommand, value);
		}

		public ICommandEx SelectInstallationLocalCommand
		{
			get => selectInstallationLocalCommand;
			set => Set(nameof(SelectInstallationLocalCommand), ref selectInstallationLocalCommand, value);
		}

		public ICommandEx SelectWorkCenterCommand
		{
			get => selectWorkCenterCommand;
			set => Set(nameof(SelectWorkCenterCommand), ref selectWorkCenterCommand, value);
		}

		public ICommandEx SelectPlanningGroupCommand
		{
			get => selectPlanningGroupCommand;
			set => Set(nameof(SelectPlanningGroupCommand), ref selectPlanningGroupCommand, value);
		}

		public ICommandEx SelectPriorityCommand
		{
			get => selectPriorityCommand;
			set => Set(nameof(SelectPriorityCommand), ref selectPriorityCommand, value);
		}

		public ICommandEx SelectNotificationTypeCommand
		{
			get => selectNotificationTypeCommand;
			set => Set(nameof(SelectNotificationTypeCommand), ref selectNotificationTypeCommand, value);
		}


		public NoteType? Type
		{
			get => noteType;
			// The equality guard stops the six dependent notifications when the same value is
			// written again, for example when LoadNote reloads the current type.
			set
			{
				if (Equals(noteType, value))
				{
					return;
				}

				Set(nameof(Type), ref noteType, value);
				RaisePropertyChanged(nameof(IsServiceRequest));
				RaisePropertyChanged(nameof(IsHighCriticalityType));
				RaisePropertyChanged(nameof(CanTrySaveNote));
				RaisePropertyChanged(nameof(HasPendingChanges));
				RaisePropertyChanged(nameof(ServiceRequestRequirementsOk));
				RaisePropertyChanged(nameof(NoteEdit));
			}
		}

		public NoteStatusType? Status
		{
			get => noteStatus;
			set
			{
				if (Equals(noteStatus, value))
				{
					return;
				}

				Set(nameof(Status), ref noteStatus, value);
				RaisePropertyChanged(nameof(IsAdditionalAnalysisRequiredVisible));
				RaisePropertyChanged(nameof(NoteEdit));
			}
		}

		/// <summary>
		/// Returns 0 for a new note, so NoteEdit sends ID 0 when creating and the stored ID when
		/// updating.
		/// </summary>
		public int NoteId
		{
			get
			{
				if (!IsEditing)
				{
					return 0;
				}

				return editedNote.ID;
			}
		}

		public bool PopAfterSave
		{
			get => popAfterSave;
			set => Set(nameof(PopAfterSave), ref popAfterSave, value);
		}

		public int? TemplateId
		{
			get => templateId;
			set
			{
				if (Equals(templateId, value))
				{
					return;
				}

				Set(nameof(TemplateId), ref templateId, value);
				RaisePropertyChanged(nameof(NoteEdit));
			}
		}

		public NoteDTO EditedNote
		{
			get => editedNote;
			// Replacing the note flips IsNewNote and IsEditing. SaveNote assigns the saved result
			// after a first save, so a second save on the same screen becomes an update.
			set
			{
				if (Equals(editedNote, value))
				{
					return;
				}

				Set(nameof(EditedNote), ref editedNote, value);
				RaisePropertyChanged(nameof(NoteId));
				RaisePropertyChanged(nameof(NoteEdit));
				RaisePropertyChanged(nameof(IsNewNote));
				RaisePropertyChanged(nameof(IsEditing));
			}
		}

		Task<NoteCreationOptionsDTO> OptionsTask
		{
			get => optionsTask;
			// Notifies Options and CriticalityID when the task is replaced, not when it completes.
			// Bindings may therefore read Options before the request ends.
			set
			{
				if (Equals(optionsTask, value))
				{
					return;
				}

				Set(nameof(OptionsTask), ref optionsTask, value);
				RaisePropertyChanged(nameof(Options));
				RaisePropertyChanged(nameof(CriticalityID));
				RaisePropertyChanged(nameof(NoteEdit));
			}
		}

		Task<ObservableCollection<GroupDTO>> AvailableGroupsTask
		{
			get => availableGroupTask;
			set => Set(nameof(AvailableGroupsTask), ref availableGroupTask, value);
		}

		Task<Item[]> AvailableNotificationTypesTask
		{
			get => availableNotificationTypesTask;
			set => Set(nameof(AvailableNotificationTypesTask), ref availableNotificationTypesTask, value);
		}

		Task<Item[]> AvailablePrioritiesTask
		{
			get => availablePrioritiesTask;
			set => Set(nameof(AvailablePrioritiesTask), ref availablePrioritiesTask, value);
		}

		public bool IsEditing => !IsNewNote;
		public bool IsNewNote => EditedNote == null;
		public bool IsServiceRequest => Type == NoteType.ServiceRequest;
		/// <summary>
		/// Reading Result blocks until the request finishes, and a failed request raises its
		/// exception here. CompleteAvailableOptionsAsync awaits the task first, so later reads
		/// return at once.
		/// </summary>
		public NoteCreationOptionsDTO Options => OptionsTask?.Result;

		public IEnumerable FilteredItemOptions
		{
			get => filteredItemOptions;
			set => Set(nameof(FilteredItemOptions), ref filteredItemOptions, value);
		}

		public IList ItemOptions
		{
			get => itemOptions;
			set => Set(nameof(ItemOptions), ref itemOptions, value);
		}

		/// <summary>
		/// Maps the chosen name back to its ID, and gives 0 when nothing matches. With
		/// Criticalities [{ID 3, Name "High"}], "High" gives 3 and a null Criticality gives 0.
		/// </summary>
		public int CriticalityID => Options.Criticalities
			.Where(e => e.Name == Criticality)
			.Select(e => e.ID)
			.FirstOrDefault();

		public string[] AvailableCriticalityNames
		{
			get => availableCriticalityNames;
			set => Set(nameof(AvailableCriticalityNames), ref availableCriticalityNames, value);
		}

		public string Criticality
		{
			get => criticality;
			set
			{
				// The ordinal string comparison means a change in case alone still counts as a
				// change.
				if (string.Equals(criticality, value))
				{
					return;
				}

				Set(nameof(Criticality), ref criticality, value);
				RaisePropertyChanged(nameof(CriticalityID));
				RaisePropertyChanged(nameof(NoteEdit));
				RaisePropertyChanged(nameof(CanTrySaveNote));
				RaisePropertyChanged(nameof(HasPendingChanges));
			}
		}

		public IItem[] NotificationTypes
		{
			get => notificationTypes;
			set
			{
				if (Equals(notificationTypes, value))
				{
					return;
				}

				Set(nameof(NotificationTypes), ref notificationTypes, value);
				RaisePropertyChanged(nameof(NotificationTypeID));
				RaisePropertyChanged(nameof(ServiceRequestRequirementsOk));
				RaisePropertyChanged(nameof(CanTrySaveNote));
				RaisePropertyChanged(nameof(NoteEdit));
			}
		}

		/// <summary>
		/// Looks up the ID by name in the list from the risk-based-maintenance client. An unmatched
		/// or null NotificationType gives 0, which ServiceRequestRequirementsOk rejects.
		/// </summary>
		public int NotificationTypeID => NotificationTypes
			.Where(e => e.Name == NotificationType)
			.Select(e => e.ID)
			.FirstOrDefault();

		public string[] AvailableNotificationTypes
		{
			get => availableNotificationTypes;
			set => Set(nameof(AvailableNotificationTypes), ref availableNotificationTypes, value);
		}

		public string NotificationType
		{
			get => notificationType;
			set
			{
				if (string.Equals(notificationType, value))
				{
					return;
				}

				Set(nameof(NotificationType), ref notificationType, value);
				RaisePropertyChanged(nameof(NotificationTypeID));
				RaisePropertyChanged(nameof(ServiceRequestRequirementsOk));
				RaisePropertyChanged(nameof(CanTrySaveNote));
				RaisePropertyChanged(nameof(NoteEdit));
			}
		}
		public IItem[] Priorities
		{
			get => priorities;
			set
			{
				if (Equals(priorities, value))
				{
					return;
				}

				Set(nameof(Priorities), ref priorities, value);
				RaisePropertyChanged(nameof(PriorityID));
				RaisePropertyChanged(nameof(ServiceRequestRequirementsOk));
				RaisePropertyChanged(nameof(CanTrySaveNote));
				RaisePropertyChanged(nameof(NoteEdit));
			}
		}

		/// <summary>
		/// Works like NotificationTypeID. A priority name missing from Priorities gives 0, which
		/// blocks saving a service request.
		/// </summary>
		public int PriorityID => Priorities
			.Where(e => e.Name == Priority)
			.Select(e => e.ID)
			.FirstOrDefault();

		public string[] AvailablePriorities
		{
			get => availablePriorities;
			set => Set(nameof(AvailablePriorities), ref availablePriorities, value);
		}

		public string Priority
		{
			get => priority;
			set
			{
				if (string.Equals(priority, value))
				{
					return;
				}

				Set(nameof(Priority), ref priority, value);
				RaisePropertyChanged(nameof(PriorityID));
				RaisePropertyChanged(nameof(ServiceRequestRequirementsOk));
				RaisePropertyChanged(nameof(CanTrySaveNote));
				RaisePropertyChanged(nameof(NoteEdit));
			}
		}

		/// <summary>
		/// Built by UpdateSelection from the selected groups. GetEditedNoteResult stores these
		/// names as the note's Groups.
		/// </summary>
		public string[] SelectedGroupNames
		{
			get => selectedGroupNames;
			set => Set(nameof(SelectedGroupNames), ref selectedGroupNames, value);
		}

		/// <summary>
		/// The guard uses reference equality. UpdateSelection always assigns a new array, so a
		/// re-commit still notifies even when the same groups remain.
		/// </summary>
		public IEnumerable<GroupDTO> SelectedGroups
		{
			get => selectedGroups;
			set
			{
				if (Equals(selectedGroups, value))
				{
					return;
				}

				Set(nameof(SelectedGroups), ref selectedGroups, value);
				RaisePropertyChanged(nameof(CanTrySaveNote));
				RaisePropertyChanged(nameof(HasPendingChanges));
				RaisePropertyChanged(nameof(NoteEdit));
			}
		}

		/// <summary>
		/// Built once per options load in CompleteAvailableOptionsAsync. The Selected flag of each
		/// item is what UpdateSelection commits into SelectedGroups, and those items themselves
		/// become the GroupDTO values.
		/// </summary>
		public ObservableCollection<SelectableGroup> AvailableGroups
		{
			get => availableGroups;
			set => Set(nameof(AvailableGroups), ref availableGroups, value);
		}

		/// <summary>
		/// This lookup, WorkCenter and PlanningGroup are required only for service requests. Each
		/// one re-raises ServiceRequestRequirementsOk and CanTrySaveNote.
		/// </summary>
		public InstallationLocal InstallationLocal
		{
			get => installationLocal;
			set
			{
				if (Equals(installationLocal, value))
				{
					return;
				}

				Set(nameof(InstallationLocal), ref installationLocal, value);
				RaisePropertyChanged(nameof(InstallationLocalDescription));
				RaisePropertyChanged(nameof(ServiceRequestRequirementsOk));
				RaisePropertyChanged(nameof(CanTrySaveNote));
				RaisePropertyChanged(nameof(NoteEdit));
			}
		}

		public WorkCenter WorkCenter
		{
			get => workCenter;
			set
			{
				if (Equals(workCenter, value))
				{
					return;
				}

				Set(nameof(WorkCenter), ref workCenter, value);
				RaisePropertyChanged(nameof(WorkCenterDescription));
				RaisePropertyChanged(nameof(ServiceRequestRequirementsOk));
				RaisePropertyChanged(nameof(CanTrySaveNote));
				RaisePropertyChanged(nameof(NoteEdit));
			}
		}

		public Item PlanningGroup
		{
			get => planningGroup;
			set
			{
				if (Equals(planningGroup, value))
				{
					return;
				}

				Set(nameof(PlanningGroup), ref planningGroup, value);
				RaisePropertyChanged(nameof(PlanningGroupDescription));
				RaisePropertyChanged(nameof(ServiceRequestRequirementsOk));
				RaisePropertyChanged(nameof(CanTrySaveNote));
				RaisePropertyChanged(nameof(NoteEdit));
			}
		}

		/// <summary>
		/// Supplies MillId and CountryId to NoteEdit and to GetEditedNoteResult. A null mill sends
		/// both as null.
		/// </summary>
		public MillDTO Mill
		{
			get => mill;
			set
			{
				if (Equals(mill, value))
				{
					return;
				}

				Set(nameof(Mill), ref mill, value);
				RaisePropertyChanged(nameof(MillDescription));
				RaisePropertyChanged(nameof(NoteEdit));
			}
		}

		/// <summary>
		/// Filled only when a template request returns two or more entries. With exactly one, the
		/// template is picked directly and this stays unchanged.
		/// </summary>
		public ICollection<NoteTemplateDescription> Templates
		{
			get => templates;
			set => Set(nameof(Templates), ref templates, value);
		}

		/// <summary>
		/// Keywords are optional. They count toward HasPendingChanges but not toward
		/// CanTrySaveNote.
		/// </summary>
		public IEnumerable<KeywordDTO> SelectedKeywords
		{
			get => selectedKeywords;
			set
			{
				if (Equals(selectedKeywords, value))
				{
					return;
				}

				Set(nameof(SelectedKeywords), ref selectedKeywords, value);
				RaisePropertyChanged(nameof(HasPendingChanges));
				RaisePropertyChanged(nameof(NoteEdit));
			}
		}

		public ObservableCollection<SelectableKeyword> AvailableKeywords
		{
			get => availableKeywords;
			set => Set(nameof(AvailableKeywords), ref availableKeywords, value);
		}
		public string[] SelectedKeywordNames
		{
			get => selectedKeywordNames;
			set => Set(nameof(SelectedKeywordNames), ref selectedKeywordNames, value);
		}

		/// <summary>
		/// Together with Comment, Criticality, Type and at least one group, this is required for
		/// CanTrySaveNote.
		/// </summary>
		public string Description
		{
			get => description;
			set
			{
				if (string.Equals(description, value))
				{
					return;
				}

				Set(nameof(Description), ref description, value);
				RaisePropertyChanged(nameof(CanTrySaveNote));
				RaisePropertyChanged(nameof(HasPendingChanges));
				RaisePropertyChanged(nameof(NoteEdit));
			}
		}

		public string Comment
		{
			get => comment;
			set
			{
				if (string.Equals(comment, value))
				{
					return;
				}

				Set(nameof(Comment), ref comment, value);
				RaisePropertyChanged(nameof(CanTrySaveNote));
				RaisePropertyChanged(nameof(HasPendingChanges));
				RaisePropertyChanged(nameof(NoteEdit));
			}
		}
		/// <summary>
		/// These descriptions are null while nothing is picked, which the view can show as empty.
		/// </summary>
		public string MillDescription => Mill?.Description;
		public string InstallationLocalDescription => InstallationLocal?.Name;
		public string WorkCenterDescription => WorkCenter?.Name;
		public string PlanningGroupDescription => PlanningGroup?.Name;

		/// <summary>
		/// Field1 to Field3 only reach the server inside the service-request block of NoteEdit, and
		/// LoadExtensions fills them for existing service requests.
		/// </summary>
		public string Field1
		{
			get => field1;
			set
			{
				if (string.Equals(field1, value))
				{
					return;
				}

				Set(nameof(Field1), ref field1, value);
				RaisePropertyChanged(nameof(NoteEdit));

			}
		}

		public string Field2
		{
			get => field2;
			set
			{
				if (string.Equals(field2, value))
				{
					return;
				}

				Set(nameof(Field2), ref field2, value);
				RaisePropertyChanged(nameof(NoteEdit));
			}
		}

		public string Field3
		{
			get => field3;
			set
			{
				if (string.Equals(field3, value))
				{
					return;
				}

				Set(nameof(Field3), ref field3, value);
				RaisePropertyChanged(nameof(NoteEdit));
			}
		}

		/// <summary>
		/// While true, the template category or template list is shown instead of the form. OnExit
		/// returns to it before leaving the screen.
		/// </summary>
		public bool CategorySelectionActive
		{
			get => categorySelectionActive;
			set => Set(nameof(CategorySelectionActive), ref categorySelectionActive, value);
		}

		public bool AdditionalAnalysisRequired
		{
			get => additionalAnalysisRequired;
			set
			{
				if (additionalAnalysisRequired == value)
				{
					return;
				}

				Set(nameof(AdditionalAnalysisRequired), ref additionalAnalysisRequired, value);
				RaisePropertyChanged(nameof(NoteEdit));
			}
		}

		public bool IsArchived
		{
			get => isArchived;
			set
			{
				if (isArchived == value)
				{
					return;
				}

				Set(nameof(IsArchived), ref isArchived, value);
				RaisePropertyChanged(nameof(NoteEdit));
			}
		}

		/// <summary>
		/// HandleTemplatePickAsync resets this to None after reading it. The switch there uses the
		/// captured value to force the note type.
		/// </summary>
		public NewNoteOption NewNoteOption
		{
			get => newNoteOption;
			set => Set(nameof(NewNoteOption), ref newNoteOption, value);
		}


		/// <summary>
		/// Set only from a picked template's detail and not read elsewhere in this class.
		/// </summary>
		public byte Language
		{
			get => language;
			set => Set(nameof(Language), ref language, value);
		}


		public bool AllowChangeTypeByUser
		{
			get => allowChangeTypeByUser;
			set => Set(nameof(AllowChangeTypeByUser), ref allowChangeTypeByUser, value);
		}


		public bool AllowChangeGroupsByUser
		{
			get => allowChangeGroupsByUser;
			set => Set(nameof(AllowChangeGroupsByUser), ref allowChangeGroupsByUser, value);
		}



		public bool AllowChangeHashtagsByUser
		{
			get => allowChangeHashtagsByUser;
			set => Set(nameof(AllowChangeHashtagsByUser), ref allowChangeHashtagsByUser, value);
		}

		/// <summary>
		/// False when Type is null, because Contains is never called on an empty value.
		/// </summary>
		public bool IsHighCriticalityType => Type != null && HighCriticalityTypes.Contains(Type.Value);

		public bool AllowChangeCriticalityByUser
		{
			get => allowChangeCriticalityByUser;
			set => Set(nameof(AllowChangeCriticalityByUser), ref allowChangeCriticalityByUser, value);
		}


		public bool AllowChangeDescriptionByUser
		{
			get => allowChangeDescriptionByUser;
			set => Set(nameof(AllowChangeDescriptionByUser), ref allowChangeDescriptionByUser, value);
		}

		public bool AllowChangeAdditionalAnalysisRequired
		{
			get => allowChangeAdditionalAnalysisRequired;
			set
			{
				if (allowChangeAdditionalAnalysisRequired == value)
				{
					return;
				}

				Set(nameof(AllowChangeAdditionalAnalysisRequired), ref allowChangeAdditionalAnalysisRequired, value);
				// Visibility also depends on this flag, so the change is passed on.
				RaisePropertyChanged(nameof(IsAdditionalAnalysisRequiredVisible));
			}
		}
		/// <summary>
		/// The checkbox shows only when the template allows it and no status has been chosen. For
		/// example, flag true and Status Parked hides it, and so does flag false with no status.
		/// </summary>
		public bool IsAdditionalAnalysisRequiredVisible => AllowChangeAdditionalAnalysisRequired && !Status.HasValue;

		/// <summary>
		/// Every condition must hold. For example, a ServiceRequest with all text, a criticality
		/// and one group but no PlanningGroup still returns false through
		/// ServiceRequestRequirementsOk.
		/// </summary>
		public bool CanTrySaveNote =>
			!string.IsNullOrWhiteSpace(Description) &&
			!string.IsNullOrWhiteSpace(Comment) &&
			!string.IsNullOrWhiteSpace(Criticality) &&
			Type != null &&
			!SelectedGroups.IsNullOrEmpty() &&
			ServiceRequestRequirementsOk;

		/// <summary>
		/// Any one entered value counts as a pending change. Status, Mill and the service-request
		/// fields are not checked, so changing only those does not trigger the discard prompt.
		/// </summary>
		bool HasPendingChanges =>
			!string.IsNullOrWhiteSpace(Description) ||
			!string.IsNullOrWhiteSpace(Comment) ||
			!string.IsNullOrWhiteSpace(Criticality) ||
			Type != null ||
			!SelectedGroups.IsNullOrEmpty() ||
			!SelectedKeywords.IsNullOrEmpty();

		/// <summary>
		/// True for every type other than ServiceRequest. A service request also needs all three
		/// lookups and name-resolved IDs of at least 1, the value FirstOrDefault gives when no name
		/// matches being 0.
		/// </summary>
		bool ServiceRequestRequirementsOk => Type != NoteType.ServiceRequest || (
			InstallationLocal != null &&
			WorkCenter != null &&
			PlanningGroup != null &&
			NotificationTypeID >= 1 &&
			PriorityID >= 1);

		/// <summary>
		/// A new DTO is built on every read, with Timestamp set to the current time. SaveNote reads
		/// it once so that the sent request and the success message use the same snapshot.
		/// </summary>
		public NoteEditDTO NoteEdit
		{
			get
			{
				// Reads Options through CriticalityID, and selection collections through Select,
				// so it is meaningful only after the options and selections are loaded.
				var noteEdit = new NoteEditDTO
				{
					ID = NoteId,

					Comment = Comment.Trim(),
					Description = Description,
					CriticalityID = CriticalityID,
					Groups = SelectedGroups.Select(e => e.ID).ToArray(),
					Keywords = SelectedKeywords.Select(e => e.ID).ToArray(),
					AdditionalAnalysisRequired = AdditionalAnalysisRequired,
					IsArchived = isArchived,

					Type = Type.GetValueOrDefault(),
					Status = Status,

					Timestamp = DateTime.Now,
					CountryId = Mill?.CountryID,
					TemplateId = TemplateId,
					MillId = Mill?.ID
				};

				// A new note of a high-criticality type is always sent as Active, overriding
				// whatever Status holds. An existing note keeps its own status.
				if (IsNewNote && HighCriticalityTypes.Contains(noteEdit.Type))
				{
					noteEdit.Status = NoteStatusType.Active;
				}

				// The service-request block is attached only for that type. Missing lookups are
				// sent as ID 0, which CanTrySaveNote already prevents on save.
				if (noteEdit.Type == NoteType.ServiceRequest)
				{
					noteEdit.ServiceRequest = new NoteServiceRequest
					{
						Field1 = Field1,
						Field2 = Field2,
						Field3 = Field3,
						InstallationLocalID = InstallationLocal?.ID ?? 0,
						NotificationTypeID = NotificationTypeID,
						PlanningGroupID = PlanningGroup?.ID ?? 0,
						PriorityID = PriorityID,
						WorkCenterID = WorkCenter?.ID ?? 0
					};
				}

				return noteEdit;
			}
		}

		/// <summary>
		/// Back navigation unwinds one layer at a time. An open multi-select list is committed and
		/// closed, then an open template list is reopened as the category step, then a discard is
		/// confirmed. True keeps the user on the screen.
		/// </summary>
		protected override async Task<bool> OnExit()
		{
			if (ItemOptions?.Count > 0)
			{
				// Running OkCommand with no parameter calls UpdateSelection(null), which closes
				// the list and commits the Selected flags.
				OkCommand.TryExecute();

				return true;
			}

			if (!Templates.IsNullOrEmpty() && !CategorySelectionActive)
			{
				// The assignment yields true, so the template category step shows again and the
				// screen stays.
				return CategorySelectionActive = true;
			}

			if (HasPendingChanges)
			{
				// If the user confirms the discard, false is returned and the exit goes ahead. If
				// the user declines, the screen stays.
				return !await _dialogService.Confirm(Strings.PendingChangesPostDiscardConfirmation);
			}

			return await base.OnExit();
		}

		protected override async Task OnFirstActivation()
		{
			// Attachments of an existing note must be set before AttachmentsManager.Activate runs
			// below.
			if (IsEditing)
			{
				AttachmentsManager.SubjectID = NoteId;
				AttachmentsManager.Attachments = EditedNote.Attachments.ToList();
			}

			await Task.WhenAll(base.OnFirstActivation(), AttachmentsManager.Activate());

			// The options load starts only after the base activation and the attachment activation
			// have both finished.
			await RefreshCommand.ExecuteAsync("Note Options").IgnoreContext();
		}

		/// <summary>
		/// Domain exceptions pass through unchanged, and any other failure is wrapped in
		/// DevDomainException. This is what RefreshCommand observes.
		/// </summary>
		async Task LoadOptions()
		{
			try
			{
				// Starts the requests without awaiting them, so they run while templates are
				// fetched. HandleTemplatePickAsync awaits their results later.
				LoadAvailableOptionsAsync();

				await LoadOptions(NewNoteOption);
			}
			catch (DomainException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new DevDomainException(e);
			}
		}

		/// <summary>
		/// Shows the template kinds and calls LoadOptions(NewNoteOption) with the chosen kind,
		/// which runs the same branching as the initial load.
		/// </summary>
		Task SelectTemplate()
		{
			return _dialogService.DisplayOptions(Strings.Options, NoteItemViewModel.TemplateOptionsMapping, LoadOptions);
		}

		/// <summary>
		/// Each template kind fetches its templates, filtered by note type where one is given. The
		/// default branch skips templates and goes to HandleTemplatePickAsync with the edited note
		/// converted to a template description, so the options are still awaited there before its
		/// null check.
		/// </summary>
		async Task LoadOptions(NewNoteOption option)
		{
			CategorySelectionActive = true;
			switch (option)
			{
				case NewNoteOption.SelectTemplates:
					await HandleTemplateSelectionAsync(Strings.Template);
					break;

				case NewNoteOption.SelectEmergencyTemplates:
					await HandleTemplateSelectionAsync(Strings.Emergency, NoteType.Emergency);
					break;

				case NewNoteOption.SelectSparepartsTemplates:
					await HandleTemplateSelectionAsync(Strings.SparepartRequest, NoteType.SparepartRequest);
					break;

				case NewNoteOption.SelectTrainingTemplates:
					await HandleTemplateSelectionAsync(Strings.SparepartRequest, NoteType.Training);
					break;

				case NewNoteOption.SelectOperationAndMaintenanceTemplates:
					await HandleTemplateSelectionAsync(Strings.SparepartRequest, NoteType.ServiceRequest);
					break;

				default:
					CategorySelectionActive = false;
					await HandleTemplatePickAsync((NoteTemplateDescription)EditedNote);
					break;
			}
		}

		async Task LoadNote(NoteDTO note)
		{
			if (note == null)
			{
				return;
			}

			// Loading over entered data asks first. Declining leaves the form unchanged and
			// returns before any field is touched.
			if (HasPendingChanges && !await _dialogService.ConfirmPendingChangesLoss())
			{
				return;
			}

			var countryId = note.CountryId;
			var millId = note.MillId;
			// The mill is cleared first, so an existing note whose MillId is null or not above
			// zero shows no mill rather than the previous one.
			Mill = null;

			if (IsNewNote)
			{
				countryId = countryId ?? _settings.CountryId;
				millId = millId ?? _settings.MillId;

				// A new note, including one built from a template, uses the preferred mill from
				// settings rather than the note's own mill.
				Mill = _settings.GetPreferedMill();
			}
			else if (note.MillId > 0)
			{
				Mill = new MillDTO { ID = note.MillId ?? 0, Name = note.MillName, CountryID = note.CountryId ?? 0, CountryName = note.CountryName };
			}

			Description = note.Description;
			Comment = note.Comment;
			// Setting Type and Status after Description and Comment has no effect on the result,
			// since each setter only stores the value and raises notifications.
			Type = note.Type;
			Status = note.Status;
			AdditionalAnalysisRequired = note.AdditionalAnalysisRequired;
			IsArchived = note.IsArchived;
			AttachmentsManager.Attachments = note.Attachments;

			try
			{
				// A note carries group and keyword names rather than IDs, so matching is by name,
				// and null lists become empty arrays.
				var selectedkeywords = note.Keywords?.ToArray() ?? new string[0];
				var selectedCriticality = note.CriticalityID;
				var selectedGroups = note.Groups?.ToArray() ?? new string[0];

				// Only the Selected flags change here. The selection lists are rebuilt by
				// UpdateSelection below.
				AvailableGroups.Where(group => selectedGroups.Contains(group.Name)).ForEach(g => g.Selected = true);
				AvailableKeywords.Where(keyword => selectedkeywords.Contains(keyword.Name)).ForEach(k => k.Selected = true);

				// The note stores a criticality ID, which is mapped back to its display name. An
				// unknown ID gives null, which blocks CanTrySaveNote.
				Criticality = Options.Criticalities.Where(criticality => criticality.ID == selectedCriticality)
					.Select(criticality => criticality.Name)
					.FirstOrDefault();

				// Called with no list, so the picker state is closed and the selected groups and
				// keywords are committed.
				UpdateSelection();

				// This call is not awaited, since LoadExtensions returns void.
				LoadExtensions(note);
			}
			catch (DomainException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new DevDomainException(e);
			}
		}

		/// <summary>
		/// Assigns four started tasks without awaiting them. Exceptions from these requests surface
		/// only where CompleteAvailableOptionsAsync awaits them.
		/// </summary>
		void LoadAvailableOptionsAsync()
		{
			OptionsTask = _logbookClient.GetNoteCreationOptionsAsync();
			AvailableGroupsTask = _logbookClient.GetGroupsWithWriteAccessAsync();
			AvailableNotificationTypesTask = _rbmClient.GetSimpleNotificationTypesAsync();
			AvailablePrioritiesTask = _rbmClient.GetSimplePrioritiesAsync();
		}

		/// <summary>
		/// Awaits the tasks started by LoadAvailableOptionsAsync in a fixed order. Options reads
		/// OptionsTask's Result, so OptionsTask is awaited before the keywords and criticalities are
		/// filled.
		/// </summary>
		async Task CompleteAvailableOptionsAsync()
		{
			var availableGroups = await AvailableGroupsTask;
			await OptionsTask;
			AvailableGroups = availableGroups.ToObservableCollection(e => new SelectableGroup(e));
			AvailableKeywords = Options.Keywords.ToObservableCollection(e => new SelectableKeyword(e));
			AvailableCriticalityNames = Options.Criticalities.Select(e => e.Name).ToArray();

			var notificationTypes = await AvailableNotificationTypesTask;
			NotificationTypes = notificationTypes;
			AvailableNotificationTypes = NotificationTypes.Select(e => e.Name).ToArray();

			var priorities = await AvailablePrioritiesTask;
			Priorities = priorities;
			AvailablePriorities = Priorities.Select(e => e.Name).ToArray();
		}

		/// <summary>
		/// Opens or commits a multi-select list. With a non-empty list, it only shows that list.
		/// With null or an empty list, it clears the picker and rebuilds the selections from the
		/// Selected flags.
		/// </summary>
		void UpdateSelection(IList options = null)
		{
			// An empty array replaces null, so ItemOptions always has Count for OnExit and is
			// searchable for FilterOptions.
			var filtered = options ?? new object[0];

			ItemOptions = filtered;
			FilteredItemOptions = filtered;

			if (!ItemOptions.IsNullOrEmpty())
			{
				return;
			}

			// Each call builds new arrays, which passes the reference-equality guard in the
			// setters, so the dependent notifications fire.
			SelectedGroups = AvailableGroups.Where(e => e.Selected).ToArray();
			SelectedKeywords = AvailableKeywords.Where(e => e.Selected).ToArray();
			SelectedGroupNames = SelectedGroups.Select(e => e.Name).ToArray();
			SelectedKeywordNames = SelectedKeywords.Select(e => e.Name).ToArray();
		}

		/// <summary>
		/// This is async void, so LoadNote does not wait for it and the service-request fields
		/// arrive after LoadNote returns. A failed request shows the operation error message here,
		/// since LoadNote's try block cannot catch it.
		/// </summary>
		async void LoadExtensions(NoteDTO note)
		{
			// Only service requests have the extra record, and other types return without a
			// request.
			if (note.Type != NoteType.ServiceRequest)
			{
				return;
			}

			try
			{
				var noteSr = await _logbookClient.GetNoteServiceRequest(note.ID);

				if (noteSr == null)
				{
					return;
				}

				// Each lookup is rebuilt from the nullable ID and its name. A missing ID leaves
				// the property null, which keeps ServiceRequestRequirementsOk false.
				InstallationLocal = noteSr.InstallationLocalID.HasValue ? new InstallationLocal { ID = noteSr.InstallationLocalID.Value, Name = noteSr.InstallationLocalName } : null;
				WorkCenter = noteSr.WorkCenterID.HasValue ? new WorkCenter { ID = noteSr.WorkCenterID.Value, Name = noteSr.WorkCenterName } : null;
				PlanningGroup = noteSr.PlanningGroupID.HasValue ? new Item { ID = noteSr.PlanningGroupID.Value, Name = noteSr.PlanningGroupName } : null;
				// Priority and notification type are restored by name, and their IDs resolve
				// against the lists that CompleteAvailableOptionsAsync loaded earlier.
				Priority = noteSr.PriorityName;
				NotificationType = noteSr.NotificationTypeName;
				Field1 = noteSr.Field1;
				Field2 = noteSr.Field2;
				Field3 = noteSr.Field3;
			}
			catch (Exception)
			{
				await _dialogService.ShowOperationErrorMessage();
			}
		}

		/// <summary>
		/// On any failure the user sees a message and the exception is rethrown, so the success
		/// message, form clearing, attachment save and OnSaved are all skipped.
		/// </summary>
		async Task SaveNote()
		{
			var noteId = 0;
			// Read once, because NoteEdit builds a new object with the current time on every
			// access.
			var note = NoteEdit;

			try
			{
				// noteId stays 0 only if the call throws, and the catch blocks rethrow in that
				// case.
				noteId = await _logbookClient.SaveNoteAsync(note);
			}
			catch (DomainException e)
			{
				await _dialogService.Alert(e.Message);

				throw;
			}
			catch (Exception e)
			{
				await _dialogService.ShowOperationErrorMessage();

				throw new DevDomainException(e);
			}

			await ShowSaveSuccessMessage(note);

			// The local NoteDTO is built from the form, because the save returns only the note ID.
			var result = GetEditedNoteResult();

			result.ID = noteId;
			AttachmentsManager.SubjectID = noteId;
			// Captured before EditedNote is assigned below, since that assignment flips IsNewNote.
			// The event args need the state the note had before the save.
			var isNewNote = IsNewNote;

			if (IsNewNote)
			{
				// After a first save, the screen switches into editing mode for this note.
				EditedNote = result;
			}
			else
			{
				// The existing object is updated field by field rather than replaced, so any other
				// holder of this NoteDTO reference sees the new values.
				EditedNote.Description = result.Description;
				EditedNote.Timestamp = result.Timestamp;
				EditedNote.EditedTimestamp = result.EditedTimestamp;
				EditedNote.MostRecentTimestamp = result.MostRecentTimestamp;
				EditedNote.Comment = result.Comment;
				EditedNote.Type = result.Type;
				EditedNote.Status = result.Status;
				EditedNote.AdditionalAnalysisRequired = result.AdditionalAnalysisRequired;
				EditedNote.IsArchived = result.IsArchived;
				EditedNote.CriticalityID = result.CriticalityID;
				EditedNote.AttachmentCount = result.AttachmentCount;
				EditedNote.FeedbackCount = result.FeedbackCount;
				EditedNote.Attachments = result.Attachments;

				EditedNote.Groups = result.Groups;
				EditedNote.Keywords = result.Keywords;

				EditedNote.ReactionID = result.ReactionID;
				EditedNote.Reaction = result.Reaction;
				EditedNote.IsReadOnly = result.IsReadOnly;
				EditedNote.MillId = result.MillId;
				EditedNote.MillName = result.MillName;
				EditedNote.CountryId = result.CountryId;
				EditedNote.CountryName = result.CountryName;
			}

			// Runs after SubjectID is set to the saved ID, so the attachments of a newly created
			// note are stored against it.
			await AttachmentsManager.SaveAttachmentsAsync();

			// Clears every value that HasPendingChanges checks, so a later exit does not ask to
			// discard.
			ClearFormEntries();

			var args = new NewNoteCommand.NoteSaveEventArgs(EditedNote, isNewNote);

			DelegateExtensions.Raise(this, OnSaved, args);

			// The editor closes if a handler requested it or if PopAfterSave was set by whoever
			// opened this screen.
			if (args.PopEditor || PopAfterSave)
			{
				await _navigator.PopAsync(true, true);
			}
		}

		/// <summary>
		/// Builds the same NoteDTO that a save would produce, without sending it, and shows it
		/// read-only as a preview.
		/// </summary>
		public async Task ShowPreview()
		{
			await _navigator.PushAsync<NoteDetailsViewModel>(vm =>
			{
				vm.IsPreview = true;
				vm.Note = (NoteItemViewModel)GetEditedNoteResult();
			}, true).IgnoreContext();
		}

		void FilterOptions(string filter)
		{
			// Always searches the full ItemOptions list, so widening the filter text brings back
			// items that an earlier, narrower filter removed.
			FilteredItemOptions = ItemOptions.Search(filter).ToList();
		}

		/// <summary>
		/// The pick goes to analytics before the request. A null template list leaves the category
		/// step open, while an empty list closes it.
		/// </summary>
		async Task HandleTemplateSelectionAsync(string title, NoteType? type = null)
		{
			AppInsights.Track("Note Creation From Template", new { type = type?.ToString() });

			var templates = await _logbookClient.GetTemplatesAsync(type);

			if (templates == null)
			{
				return;
			}

			if (!templates.Any())
			{
				if (DisplaysTemplateAvailabiltyMessage)
				{
					await _dialogService.Alert(Strings.NoDataToDisplay);
				}

				CategorySelectionActive = false;

				return;
			}

			if (templates.Count == 1)
			{
				// With one template there is nothing to choose, so it is picked at once and
				// Templates is left unchanged.
				await PickTemplateCommand.ExecuteAsync(templates.First());
			}
			else
			{
				Templates = templates;
			}
		}

		/// <summary>
		/// The options are awaited first, so the groups, keywords and lookup lists exist before
		/// LoadNote marks selections and before any template is applied.
		/// </summary>
		async Task HandleTemplatePickAsync(NoteTemplateDescription template)
		{
			await CompleteAvailableOptionsAsync();

			if (template == null)
			{
				return;
			}

			NoteTemplateDetail templateDetail = null;

			// Cleared first, so a description without a positive ID leaves no template reference
			// on the note.
			TemplateId = null;

			if (template?.ID > 0)
			{
				templateDetail = await _logbookClient.GetTemplateAsync(template.ID);
				TemplateId = template.ID;
			}

			CategorySelectionActive = false;

			// The chosen option is read before it is reset, so the switch below sets the type of
			// the template kind picked.
			var option = NewNoteOption;
			NewNoteOption = NewNoteOption.None;

			// The template's locks apply only when its detail was loaded. Otherwise every lock is
			// lifted, including AllowChangeAdditionalAnalysisRequired, which starts false.
			if (templateDetail != null)
			{
				Language = templateDetail.Language;
				AllowChangeTypeByUser = templateDetail.AllowChangeTypeByUser;
				AllowChangeGroupsByUser = templateDetail.AllowChangeGroupsByUser;
				AllowChangeHashtagsByUser = templateDetail.AllowChangeHashtagsByUser;
				AllowChangeCriticalityByUser = templateDetail.AllowChangeCriticalityByUser;
				AllowChangeDescriptionByUser = templateDetail.AllowChangeDescriptionByUser;
				AllowChangeAdditionalAnalysisRequired = templateDetail.AllowChangeAdditionalAnalysisRequired;
			}
			else
			{
				AllowChangeTypeByUser = AllowChangeGroupsByUser = AllowChangeHashtagsByUser = AllowChangeCriticalityByUser = AllowChangeDescriptionByUser = AllowChangeAdditionalAnalysisRequired = true;
			}

			// Editing keeps the existing note. A new note starts from the template detail
			// converted to a NoteDTO, or from nothing when there is no detail.
			var editedNote = EditedNote ?? (NoteDTO)templateDetail;

			// Forced before LoadNote copies Status, so a new Emergency from a template shows
			// Active in the form.
			if (IsNewNote && editedNote != null && HighCriticalityTypes.Contains(editedNote.Type))
			{
				editedNote.Status = NoteStatusType.Active;
			}

			await LoadNote(editedNote);

			// Runs after LoadNote, so the chosen template kind overrides the template's stored
			// type. For example, an emergency-template pick always ends with Type Emergency, and
			// SelectTemplates or None leaves the loaded type.
			switch (option)
			{
				case NewNoteOption.SelectEmergencyTemplates:
					Type = NoteType.Emergency;

					break;

				case NewNoteOption.SelectSparepartsTemplates:
					Type = NoteType.SparepartRequest;

					break;

				case NewNoteOption.SelectTrainingTemplates:
					Type = NoteType.Training;

					break;

				case NewNoteOption.SelectOperationAndMaintenanceTemplates:
					Type = NoteType.ServiceRequest;

					break;
			}
		}

		/// <summary>
		/// Builds a NoteDTO that mirrors the form for the preview and for the SaveNote result.
		/// Counts, reaction and latest feedback are carried over from an existing note, and the
		/// edit timestamps are always the current time.
		/// </summary>
		public NoteDTO GetEditedNoteResult()
		{
			var result = new NoteDTO
			{
				EditedByCurrentUser = true
			};

			// A null Type falls back to the enum's default value.
			var noteType = Type.GetValueOrDefault();

			if (IsNewNote)
			{
				result.Timestamp = DateTime.Now;

				if (HighCriticalityTypes.Contains(result.Type))
				{
					result.Status = NoteStatusType.Active;
				}
			}
			else
			{
				// An existing note keeps its original creation timestamp, while the edit
				// timestamps below are refreshed.
				result.Timestamp = EditedNote.Timestamp;
				result.FeedbackCount = EditedNote.FeedbackCount;
				result.AttachmentCount = EditedNote.AttachmentCount;
				result.Reaction = EditedNote.Reaction;
				result.ReactionID = EditedNote.ReactionID;
				result.LatestFeedback = EditedNote.LatestFeedback;
			}

			result.MostRecentTimestamp = result.EditedTimestamp = DateTime.Now;
			result.ID = NoteId;

			// The editor comes from the static user settings, and a missing user ID becomes 0.
			result.EditedBy = Settings.UserSettings.UserId.GetValueOrDefault();
			result.EditedByName = Settings.UserSettings.UserFullName;

			result.Description = Description;
			result.Comment = Comment;
			result.CriticalityID = CriticalityID;
			result.AdditionalAnalysisRequired = AdditionalAnalysisRequired;
			result.IsArchived = IsArchived;

			result.Type = noteType;
			result.Status = Status;

			// These are the name arrays set by UpdateSelection, so they reflect the last committed
			// selection, not an open picker.
			result.Groups = SelectedGroupNames;
			result.Keywords = SelectedKeywordNames;
			result.Attachments = AttachmentsManager.CurrentAttachmentsView;

			result.MillId = Mill?.ID;
			result.MillName = Mill?.Name;
			result.CountryId = Mill?.CountryID;
			result.CountryName = Mill?.CountryName;

			return result;
		}

		/// <summary>
		/// Resets the form after a save. The service-request fields, the template locks and the
		/// attachments are left as they are.
		/// </summary>
		void ClearFormEntries()
		{
			Comment = Criticality = Description = string.Empty;
			SelectedGroups = new ObservableCollection<GroupDTO>();
			SelectedKeywords = new ObservableCollection<KeywordDTO>();

			Type = null;
			Status = null;
			Mill = null;
		}

		/// <summary>
		/// IsEditing is read before SaveNote assigns EditedNote, so it still reflects the state
		/// before the save. For example, a new Emergency shows EmergencyCaseSent, an edited News
		/// note shows UserPostUpdateNotification, and types without a case keep the generic
		/// message.
		/// </summary>
		async Task ShowSaveSuccessMessage(NoteEditDTO note)
		{
			var message = IsEditing ?
				Strings.UserPostUpdateNotification :
				Strings.UserPostCreationNotification;

			switch (note.Type)
			{
				case NoteType.ServiceRequest:
					message = IsEditing ?
						Strings.RequestUpdated :
						Strings.RequestSent;
					break;

				case NoteType.Emergency:
					message = IsEditing ?
						Strings.EmergencyCaseUpdated :
						Strings.EmergencyCaseSent;
					break;

				case NoteType.SparepartRequest:
					message = IsEditing ?
						Strings.SparepartRequestUpdated :
						Strings.SparepartRequestSent;
					break;
			}

			await _dialogService.Alert(message);
		}

		/// <summary>
		/// The mill, installation local, planning group and work center setters each run their own
		/// change notifications. The lookup screen is then popped without animation.
		/// </summary>
		public async Task SaveMillPreferenceAsync(MillDTO mill)
		{
			Mill = mill;

			await _navigator.PopAsync(false, false);
		}

		public async Task SaveInstallationLocalPreferenceAsync(InstallationLocal installationLocal)
		{
			InstallationLocal = installationLocal;

			await _navigator.PopAsync(false, false);
		}

		public async Task SavePlanningGroupPreferenceAsync(Item item)
		{
			PlanningGroup = item;

			await _navigator.PopAsync(false, false);
		}

		public async Task SaveWorkCenterPreferenceAsync(WorkCenter workCenter)
		{
			WorkCenter = workCenter;

			await _navigator.PopAsync(false, false);
		}

		/// <summary>
		/// Pushes a generic list screen. On selection it pops that screen first and then runs the
		/// given command. The list screen's command reuses the given command's CanExecute, so
		/// disabled items stay disabled.
		/// </summary>
		async Task ShowPicker<T>(IEnumerable<T> items, ICommandEx selectCommand)
			where T : IItemInfo
		{
			await _navigator.PushAsync<ItemsListViewModel<T>>(vm =>
			{
				vm.Items = items.ToList();
				vm.SelectCommand = AsyncCommand.Create<object>(async item =>
				{
					await _navigator.PopAsync(true, false);
					await selectCommand.ExecuteAsync(item);
				}, selectCommand.CanExecute);
			}, true).IgnoreContext();
		}

		/// <summary>
		/// This overload wraps a plain callback in a command, so callers can pass a lambda.
		/// </summary>
		Task ShowPicker<T>(IEnumerable<T> items, Action<T> onSelected)
			where T : IItemInfo
		{
			return ShowPicker(items, AsyncCommand.CreateFromAction(onSelected));
		}

		// The property setters above use these names for PropertyChangedNotifier's SetProperty and OnPropertyChanged.
		bool Set<T>(string propertyName, ref T field, T value) => SetProperty(ref field, value, propertyName);
		void RaisePropertyChanged(string propertyName) => OnPropertyChanged(propertyName);
	}
}
