/*
 * Backs the bar graph screen as an ObjectsViewModel. The constructor stores the injected services,
 * points RefreshCommand at LoadItemsAsync and creates the RealTimeUpdateTags helper exposed
 * through UpdateService. On first activation the title is set and the refresh command runs once.
 * Each settable property raises PropertyChanged only when the new value differs, so bindings
 * refresh only on real changes.
 */
using Quaveno.Mobile.ProcessEquipment;
using Quaveno.Service.Shared;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.DataAnalysis;
using Quaveno.Shared.Core;
using GalraTec;
using System.Collections.Generic;
using System.Threading.Tasks;
using Quaveno.Shared.Core.Analytics;

namespace Quaveno.Mobile.DataAnalytics
{
    public class BarGraphsViewModel : ObjectsViewModel
    {
        #region Fields

        private INavigator _navigator;
        private IDialogService _dialogService;
        private readonly IDataAnalyticsClient _dataAnalyticsClient;
        private RealTimeUpdateTags _updateService;
        private ICollection<TagValueItem> _barGraphItems;
        private string _title;
        private TagList _tagList;

        #endregion
        #region  Constructors

        /// <summary>
        /// NetworkService and TagValuesClient are base-class members, and RealTimeUpdateTags reads
        /// them through its TargetViewModel. The last parameter is the ProcessEquipment
        /// TagValuesClient, not the TagValuesClient class declared in this project.
        /// </summary>
        public BarGraphsViewModel(INavigator navigator, IDataAnalyticsClient dataAnalyticsClient, Quaveno.Mobile.Platform.Net.INetworkService networkService, IDialogService dialogService, ProcessEquipment.TagValuesClient tagValuesObservable)
        {
            _navigator           = navigator;
            _dataAnalyticsClient = dataAnalyticsClient;
            _dialogService       = dialogService;
            NetworkService       = networkService;
            TagValuesClient      = tagValuesObservable;

            // The command is named "Refresh Tag Details". OnFirstActivation runs it through
            // TryExecuteAsync, and RealTimeUpdateTags runs it again when LastRunFaulted is set.
            RefreshCommand = AsyncCommand.Create("Refresh Tag Details", LoadItemsAsync);
            UpdateService  = new RealTimeUpdateTags();
        }

        #endregion

        #region Public Properties

        public RealTimeUpdateTags UpdateService
        {
            get => _updateService;
            set {
                // Assigning the same instance again returns early, so no redundant PropertyChanged
                // event is raised.
                if (Equals(_updateService, value))
                {
                    return;
                }

                _updateService = value;
                OnPropertyChanged(nameof(UpdateService));
            }
        }

        public ICollection<TagValueItem> BarGraphItems
        {
            get => _barGraphItems;
            set
            {
                if (Equals(_barGraphItems, value))
                {
                    return;
                }

                _barGraphItems = value;
                OnPropertyChanged(nameof(BarGraphItems));
            }
        }

        public string Title
        {
            get => _title;
            set
            {
                // The comparison is ordinal, so titles that differ only in case still count as a
                // change and raise a notification.
                if (string.Equals(_title, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                _title = value;
                OnPropertyChanged(nameof(Title));
            }
        }

        public TagList TagList
        {
            get => _tagList;
             // The setter is internal, so only code in this assembly can replace the tag list.
             internal set {
                if (Equals(_tagList, value))
                {
                    return;
                }

                _tagList  = value;
                OnPropertyChanged(nameof(TagList));
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// The base activation runs first, and the title is set from Strings before the refresh
        /// starts, so the title is already in place while items load.
        /// </summary>
        protected override async Task OnFirstActivation()
        {
            await base.OnFirstActivation();
            Title = Strings.Bargraph;
            await RefreshCommand.TryExecuteAsync();
        }

        #endregion
        

        #region Private Methods
        
        private async Task LoadItemsAsync()
        {
            if (!(TagList?.ID <= 0))
            {
                var barGraphs = TagList;
            }
        }

        #endregion
    }
}
