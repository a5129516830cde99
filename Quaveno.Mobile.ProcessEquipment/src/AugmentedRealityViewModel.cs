/*
 * Drives an augmented reality screen for one piece of equipment. On first activation it loads the
 * equipment's model into the Architect. It then reacts to AR events from the event stream: a URL
 * event is cut into '/'-separated commands that either identify tags or open a tag's details.
 * Identifying tags queries them, builds one label definition per command and starts the real-time
 * connection. After that, every value update is pushed to the AR view by calling each label's
 * JavaScript on the Architect. The event subscription is held only while the screen is active.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Quaveno.Mobile.Platform.AugmentedReality;
using Quaveno.Mobile.Platform.Net;
using Quaveno.Mobile.ProcessEquipment.Services;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.ProcessEquipment;
using Quaveno.Shared.Core;
using GalraTec;

namespace Quaveno.Mobile.ProcessEquipment
{
    public class AugmentedRealityViewModel : RealTimeEquipmentTagValuesViewModel, IObserver<AugmentedRealityEvent>
    {
        private readonly IEventStream _eventStream;
        private IDisposable _augmentedRealityEventSubscription;
        /// <summary>
        /// One entry per command after the prefix, in command order; rebuilt from scratch on each
        /// tag identification.
        /// </summary>
        private List<TagLabelDefinition> _labelOptions;

        public AugmentedRealityViewModel(IProcessEquipmentClient processEquipmentClient, IDataAnalyticsClient dataAnalyticsClient, INavigator navigator, INetworkService networkService, IDialogService dialogService, TagValuesClient tagValuesObservable, IAugmentedRealityManagerService augmentedRealityManagerService, IEventStream eventStream) : base(processEquipmentClient, dataAnalyticsClient, networkService, dialogService, navigator, tagValuesObservable)
        {
            Title = Strings.AugmentedReality;
            AugmentedRealityManagerService = augmentedRealityManagerService;
            // Passing null clears the selection and both display modes; a non-null value leaves
            // the mode flags as ShowDetails set them.
            SelectCommand = AsyncCommand.CreateFromAction<TagViewModel>(value =>
                {
                    SelectedTag = value;
                    if (value is null)
                    {
                        IsTwoStateSelected = false;
                        IsDefaultSelected = false;
                    }
                });
            MoreDetailsCommand = navigator.PushCommandFor<TagExtendedViewModel>("Augmented Reality -> Tag Details",
                vm => { vm.Tag = new TagExtended { ID = SelectedTag?.ID ?? 0 }; });
            _eventStream = eventStream;
            SubscribeToEventStream();
        }

        protected IAugmentedRealityManagerService AugmentedRealityManagerService { get; }

        IArchitect? architect;
        public IArchitect? Architect
        {
            get { return architect; }
            set
            {
                // The setters here return early on equal values, so bindings are notified only on
                // real changes.
                if (Equals(architect, value))
                    return;

                architect = value;
                OnPropertyChanged(nameof(Architect));
            }
        }

        bool isDefaultSelected;
        public bool IsDefaultSelected
        {
            get => isDefaultSelected;
            set
            {
                if (isDefaultSelected == value)
                    return;

                isDefaultSelected = value;
                OnPropertyChanged(nameof(IsDefaultSelected));
            }
        }

        bool isTwoStateSelected;
        public bool IsTwoStateSelected
        {
            get => isTwoStateSelected;
            set
            {
                if (isTwoStateSelected == value)
                    return;

                isTwoStateSelected = value;
                OnPropertyChanged(nameof(IsTwoStateSelected));
            }
        }

        bool isRedGreen;
        public bool IsRedGreen
        {
            get => isRedGreen;
            set
            {
                if (isRedGreen == value)
                    return;

                isRedGreen = value;
                OnPropertyChanged(nameof(IsRedGreen));
            }
        }

        bool isWorldLoading;
        public bool IsWorldLoading
        {
            get => isWorldLoading;
            set
            {
                if (isWorldLoading == value)
                    return;

                isWorldLoading = value;
                OnPropertyChanged(nameof(IsWorldLoading));
            }
        }

        /// <summary>
        /// The base class stores the new values first, so each label's JavaScript call below is
        /// built from the updated tags.
        /// </summary>
        protected override void UpdateTagValues(IEnumerable<TagValue> tagValues)
        {
            base.UpdateTagValues(tagValues);

            foreach (var activeLabel in _labelOptions)
            {
                Architect?.CallJavascript(activeLabel.JavascriptMethod());
            }
        }

        protected override async Task OnFirstActivation()
        {
            // Loading is cleared later, either by a successful ArLoadEvent or at the end of
            // IdentifyTagsAsync.
            IsWorldLoading = true;
            var modelUrl = AugmentedRealityManagerService.GetModelUrl(Equipment.ID);
            // The base activation still runs when there is no model URL; the user only gets an
            // alert.
            if (modelUrl is null)
            {
                await DialogService.Alert(Strings.GenericErrorAlert);
            }
            else
            {
                Architect.LoadWorld(modelUrl);
            }

            await base.OnFirstActivation();
        }

        protected override Task<bool> OnExit()
        {
            // When a tag is selected, exiting clears that selection and returns true without
            // running the base exit logic.
            if (!IsTagSelected)
                return base.OnExit();

            SelectCommand.Execute(null);
            return Task.FromResult(true);
        }

        protected override Task OnActivated()
        {
            SubscribeToEventStream();

            return base.OnActivated();
        }

        protected override Task OnDeactivated()
        {
            UnsubscribeFromEventStream();

            return base.OnDeactivated();
        }

        /// <summary>
        /// Drops the first 22 characters of the URL and splits the rest on '/'. At least two parts
        /// are needed: the first names the action and the rest are its arguments.
        /// </summary>
        private void HandleUri(string? url)
        {
            var command = url?.Substring(22);
            var commands = AugmentedRealityHelper.DivideString(command, '/');
            if (commands.Count <= 1)
                return;
            var prefix = AugmentedRealityHelper.GetEnumeratedCommand<WikitudeCommandPrefix>(commands[0]);
            switch (prefix)
            {
                case WikitudeCommandPrefix.TagsIdentifier:
                    // The tag query runs in the background so event handling is not blocked; any
                    // failure is shown as a generic alert rather than lost in the discarded task.
                    _ = Task.Run(async () =>
                    {
                        try
                        {
                            await IdentifyTagsAsync(commands);
                        }
                        catch (Exception)
                        {
                            await DialogService.Alert(Strings.GenericErrorAlert);
                        }
                    });
                    break;
                // Only the first argument is used; any further parts are ignored.
                case WikitudeCommandPrefix.Detail:
                    ShowDetails(commands[1]);
                    break;
            }
        }

        /// <summary>
        /// The first pass scans every command, the prefix included, and keeps only those that parse
        /// to a name. Tag names and extended names are collected separately so one query can ask
        /// for both kinds.
        /// </summary>
        private async Task IdentifyTagsAsync(IReadOnlyList<string> commands)
        {
            var tagLabelDefinitionDataList = new List<TagLabelDefinitionData>();
            var tagnames = new List<string>();
            var extendedTagnames = new List<string>();
            foreach (var command in commands)
            {
                var tagLabelDefinitionData = AugmentedRealityHelper.GetTagLabelDefinition(command);
                if (tagLabelDefinitionData.Name is null)
                    continue;
                tagLabelDefinitionDataList.Add(tagLabelDefinitionData);

                switch (tagLabelDefinitionData.Prefix)
                {
                    case WikitudeObjectPrefix.Tag:
                        tagnames.Add(tagLabelDefinitionData.Name);
                        break;
                    case WikitudeObjectPrefix.Tag2:
                        extendedTagnames.Add(tagLabelDefinitionData.Name);
                        break;
                }
            }

            var queryOptions = new TagQueryOptions { TagNames = tagnames, TagExtendedNames = extendedTagnames };

            var tags = await DataAnalyticsClient.GetTagsByQueryAsync(queryOptions);

            // Tags are sorted by name, and the same collection also serves as the aggregates list.
            Tags = tags.OrderBy(tag => tag.Name).Select(tag => new TagViewModel(tag, true)).ToObservableCollection();
            TagAggregates = Tags;

            _labelOptions = new List<TagLabelDefinition>();
            // Starts at index 1 to skip the action prefix, so labels line up with the URL
            // arguments. Tag2 labels match on extended name, all others on plain name. When
            // nothing matches, a label is still built from the parsed definition, which keeps the
            // list aligned with the commands.
            for (var i = 1; i < commands.Count; i++)
            {
                var tagLabelDefinition = AugmentedRealityHelper.GetTagLabelDefinition(commands[i]);
                var tag = tagLabelDefinition.Prefix == WikitudeObjectPrefix.Tag2
                    ? Tags.FirstOrDefault(t => AugmentedRealityHelper.CompareStrings(t.ExtendedTagName, tagLabelDefinition.Name))
                    : Tags.FirstOrDefault(t => AugmentedRealityHelper.CompareStrings(t.Name, tagLabelDefinition.Name));
                var extended = tagLabelDefinition.Prefix == WikitudeObjectPrefix.Tag2;
                var tagLabel = tag is not null ? new TagLabelDefinition(tag, tagLabelDefinition.Sufix, extended) : new TagLabelDefinition(tagLabelDefinition);
                _labelOptions.Add(tagLabel);
            }
            // The connection starts only after _labelOptions is filled, because every value update
            // iterates that list.
            await SetUpRealTimeDataConnectionAsync();
            IsWorldLoading = false;
        }

        private void ShowDetails(string command)
        {
            var tld = AugmentedRealityHelper.GetTagLabelDefinition(command);
            // Prefixes other than Tag and Tag2 leave SelectedTag as it was before the check below.
            switch (tld.Prefix)
            {
                case WikitudeObjectPrefix.Tag:
                    SelectedTag = Tags.FirstOrDefault(t => AugmentedRealityHelper.CompareStrings(t.Name, tld.Name));
                    break;
                case WikitudeObjectPrefix.Tag2:
                    SelectedTag = Tags?.FirstOrDefault(t => AugmentedRealityHelper.CompareStrings(t?.ExtendedTagName, tld.Name));
                    break;
            }

            if (SelectedTag is null)
                return;

            // For example, a GREEN_RED suffix sets IsTwoStateSelected true and IsRedGreen false.
            // Any other suffix, including none, selects the default display.
            switch (tld.Sufix)
            {
                case "RED_GREEN":
                case "GREEN_RED":
                    IsTwoStateSelected = true;
                    IsRedGreen = tld.Sufix == "RED_GREEN" ? true : false;
                    break;
                default:
                    IsDefaultSelected = true;
                    break;
            }
        }

        /// <summary>
        /// Both the constructor and OnActivated subscribe, so this flag stops a second subscription
        /// from forming on the first activation.
        /// </summary>
        private bool _subscribed;

        private void SubscribeToEventStream()
        {
            if (_subscribed == true)
                return;

            _augmentedRealityEventSubscription = _eventStream?.Of<AugmentedRealityEvent>().Subscribe(this);
            _subscribed = true;
        }

        /// <summary>
        /// Resetting the flag lets the next activation subscribe again.
        /// </summary>
        private void UnsubscribeFromEventStream()
        {
            _augmentedRealityEventSubscription?.Dispose();
            _subscribed = false;
        }

        public async void OnNext(AugmentedRealityEvent arEvent)
        {
            // Events are told apart by their Type string, which is compared with the event class
            // names.
            switch (arEvent.Type)
            {
                case nameof(ArLoadEvent):
                    var loadEvent = arEvent as ArLoadEvent;
                    // A failed load, or an event that is not really an ArLoadEvent, falls through
                    // to an alert; in the second case the message is null.
                    if (loadEvent != null && loadEvent.Successful)
                    {
                        IsWorldLoading = false;
                        break;
                    }
                    await DialogService.Alert(loadEvent?.Message);
                    break;
                case nameof(ArExceptionEvent):
                    await DialogService.Alert(arEvent.Message);
                    break;
                case nameof(ArUrlInvokedEvent):
                    HandleUri(arEvent.Message);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Stream errors are shown to the user; the subscription itself is not touched.
        /// </summary>
        public async void OnError(Exception error)
        {
            await DialogService.Alert(error.Message);
        }

        public void OnCompleted()
        {
        }
    }
}
