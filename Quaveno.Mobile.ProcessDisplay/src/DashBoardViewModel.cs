/*
 * Holds what the dashboard page binds to: a collection of TagValueItem entries, a TagList and a
 * RealTimeUpdateTags instance, each raising PropertyChanged only when a different object is
 * assigned. The constructor fills the network service and tag values client inherited from
 * ObjectsViewModel, creates a fresh RealTimeUpdateTags and sets the title, which first activation
 * sets again after the base work completes.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Quaveno.Mobile.Forms.Core;
using Quaveno.Mobile.Platform.Net;
using Quaveno.Mobile.ProcessEquipment;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.DataAnalysis;
using Quaveno.Shared.Core;
using GalraTec;
using Xamarin.Forms;

namespace Quaveno.Mobile.ProcessDisplay
{
    public class DashBoardViewModel : ObjectsViewModel
    {

        INavigator _navigator;
        IDialogService _dialogService;
        
        readonly IDataAnalyticsClient _dataAnalyticsClient;
        /// <summary>
        /// The tagValuesObservable argument becomes the inherited TagValuesClient, and the
        /// navigator, analytics client and dialog service are kept in private fields.
        /// </summary>
        public DashBoardViewModel(INavigator navigator, IDataAnalyticsClient dataAnalyticsClient, INetworkService networkService,
            IDialogService dialogService, TagValuesClient tagValuesObservable)
        {
            _navigator = navigator;
            _dataAnalyticsClient = dataAnalyticsClient;
            NetworkService = networkService;    
            _dialogService = dialogService;
            TagValuesClient = tagValuesObservable;
            UpdateService = new RealTimeUpdateTags();
            Title = Strings.Dashboard;
        }

        RealTimeUpdateTags updateService;
        public RealTimeUpdateTags UpdateService
        {
            get
            {
                return updateService;
            }

            set
            {
                if (Equals(updateService, value))
                    return;

                updateService = value;
                OnPropertyChanged(nameof(UpdateService));
            }
        }


        ICollection<TagValueItem> dashBoardItems;
        public ICollection<TagValueItem> DashBoardItems
        {
            get
            {
                return dashBoardItems;
            }

            set
            {
                if (Equals(dashBoardItems, value))
                    return;

                dashBoardItems = value;
                OnPropertyChanged(nameof(DashBoardItems));
            }
        }


        TagList tagList;
        public TagList TagList
        {
            get
            {
                return tagList;
            }

            // Only code inside this assembly can replace the tag list; bound views can read it but
            // not set it.
            internal set
            {
                if (Equals(tagList, value))
                    return;

                tagList = value;
                OnPropertyChanged(nameof(TagList));
            }
        }

        protected override async Task OnFirstActivation()
        {
            // Base activation runs first, so setting Title afterwards means the page ends with
            // Strings.Dashboard as its title whatever that base work did.
            await base.OnFirstActivation();
            Title = Strings.Dashboard;
        }
    }
}
