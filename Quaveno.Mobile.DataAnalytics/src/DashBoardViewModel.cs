/*
 * View model for the dashboard screen, built on ObjectsViewModel, which holds the refresh command,
 * network service and tag values client. The constructor fills those inherited properties and
 * creates a fresh RealTimeUpdateTags for each instance. On first activation it runs the base
 * activation, sets the title, then executes the refresh command. Refresh reads TagList, which only
 * code in the same assembly can set, and stops early when its ID is zero or negative.
 */
#region

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Quaveno.Mobile.Platform.Net;
using Quaveno.Mobile.ProcessEquipment;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.DataAnalysis;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using GalraTec;
using static Quaveno.Shared.Core.EnumerableExtensions;

#endregion

namespace Quaveno.Mobile.DataAnalytics
{
    public class DashBoardViewModel : ObjectsViewModel
    {

        private INavigator _navigator;
        private IDialogService _dialogService;
        private readonly IDataAnalyticsClient _dataAnalyticsClient;
        /// <summary>
        /// Backing field for UpdateService; a new RealTimeUpdateTags is created in the constructor.
        /// </summary>
        private RealTimeUpdateTags _updateService;
        private ICollection<TagValueItem> _items;
        private string _title;
        private TagList _tagList;

        public DashBoardViewModel(
            INavigator navigator,
            IDataAnalyticsClient dataAnalyticsClient,
            INetworkService networkService,
            IDialogService dialogService,
            TagValuesClient tagValuesObservable
            )
        {
            _navigator = navigator;
            _dataAnalyticsClient = dataAnalyticsClient;
            NetworkService = networkService;
            _dialogService = dialogService;
            TagValuesClient = tagValuesObservable;
            // The refresh command is stored in the inherited RefreshCommand property, so it is the
            // command OnFirstActivation later executes.
            RefreshCommand = AsyncCommand.Create("Refresh Tag Details", LoadItemsAsync);
            UpdateService = new RealTimeUpdateTags();
        }


        public RealTimeUpdateTags UpdateService 
        { 
            get => _updateService;
            set
            {
                if (Equals(_updateService, value))
                    return;
                _updateService = value;
                OnPropertyChanged();
            } 
        }

        public ICollection<TagValueItem> DashBoardItems
        {
            get => _items;
            set
            {
                if (Equals(_items, value))
                    return;
                _items = value;
                OnPropertyChanged();
            }
        }

        public string Title
        {
            get => _title;
            set
            {
                // Ordinal comparison, so a title that differs only in letter case still counts as
                // a change and notifies.
                if (string.Equals(_title, value, StringComparison.Ordinal))
                    return;
                _title = value;
                OnPropertyChanged();
            }
        }

        public TagList TagList
        {
            get => _tagList;
            // The internal setter limits assignment to code in this assembly; assign it before
            // refreshing so LoadItemsAsync sees the intended list.
            internal set
            {
                if (Equals(_tagList, value))
                    return;
                _tagList = value;
                OnPropertyChanged();
            }
        }

        protected override async Task OnFirstActivation()
        {
            // The base activation is awaited first, and only then are the title and refresh
            // applied.
            await base.OnFirstActivation();
            Title = Strings.Dashboard;
            await RefreshCommand.TryExecuteAsync();
        }
        
        private async Task LoadItemsAsync()
        {
            // With TagList null the lifted comparison yields false, so a null list does not return
            // here; an ID of 0 or below does.
            if (TagList?.ID <= 0)
                return;
            var list = TagList;
        }

    }
}
