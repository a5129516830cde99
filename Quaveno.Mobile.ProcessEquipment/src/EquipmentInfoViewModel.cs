/*
 * Backs an equipment detail screen: it holds one EquipmentDetail, reloads it from the process
 * equipment client and exposes commands that open related screens for that equipment. The caller
 * sets Equipment before initialisation. OnInit takes the title from it and calls UpdateParts, and
 * the first activation runs RefreshCommand, which fetches a fresh detail by ID and then updates
 * the commands again. Every navigation command starts disabled, and UpdateParts enables each one
 * only when the current detail has something to show. Navigation initialisers read Equipment when
 * the command runs, so they pass whatever detail is current at that moment.
 */
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Service.Shared.ProcessEquipment;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using Quaveno.Mobile.Forms.Core;
using GalraTec;
using System.Linq;
using System.Threading.Tasks;
using Quaveno.Mobile.Platform.AugmentedReality;
using System;
using Quaveno.Mobile.Logbook.ViewModels;
using OxyPlot.Xamarin.Forms;

namespace Quaveno.Mobile.ProcessEquipment
{
    public class EquipmentInfoViewModel : ViewModel {
        public EquipmentInfoViewModel(IProcessEquipmentClient processEquipmentClient, INavigator navigator, IDialogService dialogService, IWikitudeSupportService wikitudeSupportService, IAugmentedRealityManagerService wikitudeManagerService) {
            Navigator = navigator;
            DialogService = dialogService;
            ProcessEquipmentClient = processEquipmentClient;
            WikitudeManagerService = wikitudeManagerService;
            WikitudeSupportService = wikitudeSupportService;
            // Loading runs only while Equipment is non-null. UpdateParts is appended so that
            // command enablement follows the freshly loaded detail rather than the one the screen
            // was opened with.
            RefreshCommand = AsyncCommand.Create("Load EquipmentInfo", LoadEquipment, () => Equipment != null)
                .Append(UpdateParts);
            // This is built before the disable block below, so even the fallback alert command
            // starts disabled and only becomes tappable once UpdateParts sees an augmented reality
            // model.
            AugmentedRealityCommand = GetAugmentedRealityNavigationCommand();
            // The initialiser runs at push time, so the news feed query is filtered by the keyword
            // IDs of the detail current then. With no Equipment it gets an empty array.
            RelatedPostsCommand = Navigator.PushCommandFor<NewsFeedViewModel>("EquipmentInfo -> NewsFeedView", vm => { vm.Query.KeywordIds = Keywords; });
            VariablesCommand = Navigator.PushCommandFor<RealTimeEquipmentTagValuesViewModel>("EquipmentInfo -> EquipmentOnlineView", vm => { vm.Equipment = Equipment; });
            OnOffValvesCommand = Navigator.PushCommandFor<OnOffValvesViewModel>("EquipmentInfo -> OnOffValves", vm => { vm.Equipment = Equipment; });
            ControlValvesCommand = Navigator.PushCommandFor<ControlValvesViewModel>("EquipmentInfo -> ControlValves", vm => { vm.Equipment = Equipment; });
            MotorsCommand = Navigator.PushCommandFor<MotorsViewModel>("EquipmentInfo -> Motors", vm => { vm.Equipment = Equipment; });
            // Besides passing the ID, this subscribes to the attachments screen's OnSaved, so a
            // save there writes the new attachment list and its count back into this detail.
            AttachmentsCommand = Navigator.PushCommandFor<EquipmentAttachmentsViewModel>("EquipmentInfo -> NewsFeedView", vm => {
                vm.SubjectID = Equipment.ID;
                vm.OnSaved += (a, b) => {
                    Equipment.Attachments = vm.CurrentAttachmentsView;
                    Equipment.AttachmentsCount = Equipment.Attachments.Count;
                };
            });

            // Opens the enlarged view on the tapped attachment and hands it the detail's previews
            // as an observable collection, so that view can browse the whole set. Unlike the
            // navigation commands, this one is not disabled below.
            SelectAttachmentCommand = AsyncCommand.Create<AttachmentDTO>("Equipment - EnlargedAttachment", async selectedAttachment =>
            {
                    await navigator.PushAsync<DefaultAttachmentsEnlargedViewModel>(vm =>
                    {
                        vm.SubjectType = AttachmentEntity.ProcessEquipment;
                        vm.SelectedAttachment = selectedAttachment;
                        vm.Attachments = Equipment.AttachmentPreviews.ToObservableCollection();
                    }).IgnoreContext();
            });

            // Everything starts off until a detail is known, and UpdateParts is the only shown
            // code that switches these back on. RefreshCommand and SelectAttachmentCommand are
            // left as created.
            AugmentedRealityCommand.IsEnabled = false;
            VariablesCommand.IsEnabled = false;
            OnOffValvesCommand.IsEnabled = false;
            ControlValvesCommand.IsEnabled = false;
            MotorsCommand.IsEnabled = false;
            AttachmentsCommand.IsEnabled = false;
            RelatedPostsCommand.IsEnabled = false;
        }
        /// <summary>
        /// Chooses between two commands once, at construction. Devices without 2D tracking get a
        /// command that only shows a not-supported alert; other devices get one that pushes the AR
        /// view with the current Equipment. For example, on an unsupported device with
        /// HasAugmentedRealityModel true, the button is enabled and tapping it shows the alert.
        /// </summary>
        private ICommandEx GetAugmentedRealityNavigationCommand() {
            if (!WikitudeSupportService.CheckIfDeviceSupportsTracking2D()) {
                return AsyncCommand.Create(async () => {
                    await DialogService.Alert(Strings.AugmentedRealityNotSupported);
                });
            }
            return new AsyncCommand("EquipmentInfo -> ArView", async _ => {
                var response = await Navigator.PushAsync<AugmentedRealityViewModel>(vm => {
                    vm.Equipment = Equipment;
                });
            });
        }

        /// <summary>
        /// Derived from Equipment, which is why the Equipment setter raises a change for Keywords
        /// too. A null detail yields an empty array rather than null.
        /// </summary>
        public int[] Keywords => Equipment?.Keywords.Select(a => a.ID).ToArray() ?? new int[0];

        private EquipmentDetail _equipment;
        public EquipmentDetail Equipment { 
            get { 
                return _equipment; 
            } 
            set {
                // Assigning a detail that is Equals to the current one raises no notifications, so
                // bound views are not refreshed for no-op sets.
                if (object.Equals(_equipment, value)) {
                    return;
                }
                _equipment = value;
                OnPropertyChanged(nameof(Keywords));
                OnPropertyChanged(nameof(Equipment));
            }
        }

        /// <summary>
        /// The dependencies are get-only and are set once in the constructor.
        /// </summary>
        public INavigator Navigator {
            get;
        }
        protected IDialogService DialogService {
            get;
        }
        protected IProcessEquipmentClient ProcessEquipmentClient {
            get;
        }
        protected IAugmentedRealityManagerService WikitudeManagerService {
            get;
        }
        protected IWikitudeSupportService WikitudeSupportService {
            get;
        }

        /// <summary>
        /// Every command property follows this pattern: a backing field, plus a setter that ignores
        /// equal values and otherwise raises a change so that bound controls pick up a replaced
        /// command.
        /// </summary>
        private ICommandEx _variablesCommand;
        public ICommandEx VariablesCommand {
            get {
                return _variablesCommand;
            }
            set {
                if (object.Equals(_variablesCommand, value)) {
                    return;
                }
                _variablesCommand = value;
                OnPropertyChanged(nameof(VariablesCommand));
            }
        }

        private ICommandEx _relatedPostsCommand;
        public ICommandEx RelatedPostsCommand {
            get {
                return _relatedPostsCommand;
            }
            set {
                if (object.Equals(_relatedPostsCommand, value)) {
                    return;
                }
                _relatedPostsCommand = value;
                OnPropertyChanged(nameof(RelatedPostsCommand));
            }
        }

        private ICommandEx _attachmentsCommand;
        public ICommandEx AttachmentsCommand {
            get {
                return _attachmentsCommand;
            }
            set {
                if (object.Equals(_attachmentsCommand, value)) {
                    return;
                }
                _attachmentsCommand = value;
                OnPropertyChanged(nameof(AttachmentsCommand));
            }
        }

        private ICommandEx _onOffValvesCommand;
        public ICommandEx OnOffValvesCommand {
            get {
                return _onOffValvesCommand;
            }
            set {
                if (object.Equals(_onOffValvesCommand, value)) {
                    return;
                }
                _onOffValvesCommand = value;
                OnPropertyChanged(nameof(OnOffValvesCommand));
            }
        }
        private ICommandEx _controlValvesCommand;
        public ICommandEx ControlValvesCommand {
            get {
                return _controlValvesCommand;
            }
            set {
                if (object.Equals(_controlValvesCommand, value)) {
                    return;
                }
                _controlValvesCommand = value;
                OnPropertyChanged(nameof(ControlValvesCommand));
            }
        }
        private ICommandEx _motorsCommand;
        public ICommandEx MotorsCommand {
            get {
                return _motorsCommand;
            }
            set {
                if (object.Equals(_motorsCommand, value)) {
                    return;
                }
                _motorsCommand = value;
                OnPropertyChanged(nameof(MotorsCommand));
            }
        }

        /// <summary>
        /// Not created in the constructor, so it stays null until something assigns it through the
        /// public setter. UpdateParts guards against that.
        /// </summary>
        private ICommandEx _processDisplaysCommand;
        public ICommandEx ProcessDisplaysCommand {
            get {
                return _processDisplaysCommand;
            }
            set {
                if (object.Equals(_processDisplaysCommand, value)) {
                    return;
                }
                _processDisplaysCommand = value;
                OnPropertyChanged(nameof(ProcessDisplaysCommand));
            }
        }
        private ICommandEx _augmentedRealityCommand;
        public ICommandEx AugmentedRealityCommand {
            get {
                return _augmentedRealityCommand;
            }
            set {
                if (object.Equals(_augmentedRealityCommand, value)) {
                    return;
                }
                _augmentedRealityCommand = value;
                OnPropertyChanged(nameof(AugmentedRealityCommand));
            }
        }

        private ICommandEx _selectAttachmentCommand;
        public ICommandEx SelectAttachmentCommand {
            get {
                return _selectAttachmentCommand;
            }
            set {
                if (object.Equals(_selectAttachmentCommand, value)) {
                    return;
                }
                _selectAttachmentCommand = value;
                OnPropertyChanged(nameof(SelectAttachmentCommand));
            }
        }

        private ICommandEx _refreshCommand;
        public ICommandEx RefreshCommand {
            get {
                return _refreshCommand;
            }
            set {
                if (object.Equals(_refreshCommand, value)) {
                    return;
                }
                _refreshCommand = value;
                OnPropertyChanged(nameof(RefreshCommand));
            }
        }

        /// <summary>
        /// Equipment must already be set by the caller. The title is read before base
        /// initialisation, and UpdateParts then enables commands from that initial detail before
        /// any reload.
        /// </summary>
        protected override async Task OnInit() {
            Title = Equipment?.Name;
            await base.OnInit();
            UpdateParts();
        }
        /// <summary>
        /// Loads once on first activation. Because of the refresh condition, a screen opened
        /// without Equipment performs no load and keeps its commands disabled.
        /// </summary>
        protected override async Task OnFirstActivation() {
            await base.OnFirstActivation();
            await RefreshCommand.TryExecuteAsync().IgnoreContext();
        }
        protected virtual async Task LoadEquipment() {
            // Uses the ID of the current Equipment; the refresh command's condition keeps this
            // from running while it is null.
            // The server result replaces the current detail, raising Equipment and Keywords
            // changes.
            Equipment = await ProcessEquipmentClient.GetEquipmentAsync(Equipment.ID).IgnoreContext();
        }

        /// <summary>
        /// Returns early on a null detail, which leaves the constructor's disabled states in place.
        /// Otherwise each flag follows the detail: for example, TagsCount 0 disables
        /// VariablesCommand while MotorsCount 3 enables MotorsCommand. Commands are only switched
        /// on or off here, never replaced.
        /// </summary>
        private void UpdateParts() {
            var e = Equipment;
            if (e == null) {
                return;
            }
            AugmentedRealityCommand.IsEnabled = e.HasAugmentedRealityModel;
            VariablesCommand.IsEnabled = e.TagsCount > 0;
            ControlValvesCommand.IsEnabled = e.ControlValvesCount > 0;
            OnOffValvesCommand.IsEnabled = e.OnOffValvesCount > 0;
            MotorsCommand.IsEnabled = e.MotorsCount > 0;
            AttachmentsCommand.IsEnabled = e.AttachmentsCount > 0;
            RelatedPostsCommand.IsEnabled = e.LogbookPostsCount > 0;
            if (ProcessDisplaysCommand != null) {
                ProcessDisplaysCommand.IsEnabled = e.ProcessDisplaysCount > 0;
            }
        }
    }
}
