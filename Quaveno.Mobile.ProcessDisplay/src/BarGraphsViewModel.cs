/*
 * Holds what a bar-graph page binds to: a collection of TagValueItem entries, a TagList and a
 * RealTimeUpdateTags instance. Each property raises PropertyChanged only when a different object
 * is assigned. The constructor fills the network service and real-time tag values client inherited
 * from ObjectsViewModel, sets the page title, and creates a fresh RealTimeUpdateTags, so
 * UpdateService is non-null right after construction.
 */
using System.Collections.Generic;
using Quaveno.Mobile.Forms.Core;
using Quaveno.Mobile.Platform.Net;
using Quaveno.Mobile.ProcessEquipment;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.DataAnalysis;
using Quaveno.Shared.Core;
using GalraTec;
using Xamarin.Forms;
using OxyPlot;

namespace Quaveno.Mobile.ProcessDisplay
{
    public class BarGraphsViewModel : ObjectsViewModel
    {
        INavigator _navigator;
        IDialogService _dialogService;
        readonly IDataAnalyticsClient _dataAnalyticsClient;

        /// <summary>
        /// The network service and the tag values client (passed as tagValuesObservable) go into
        /// inherited properties, while the navigator, analytics client and dialog service stay in
        /// this class's fields.
        /// </summary>
        public BarGraphsViewModel(INavigator navigator, IDataAnalyticsClient dataAnalyticsClient, INetworkService networkService, 
            IDialogService dialogService,TagValuesClient tagValuesObservable)
        {
            _navigator = navigator;
            _dataAnalyticsClient = dataAnalyticsClient;
            _dialogService = dialogService;
            NetworkService = networkService;
            TagValuesClient = tagValuesObservable;
            Title = Strings.Bargraph;
            UpdateService = new RealTimeUpdateTags();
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
                // The static Equals counts two nulls or the same instance as equal, so reassigning
                // the current value skips the notification.
                if (Equals(updateService, value))
                    return;

                updateService = value;
                OnPropertyChanged(nameof(UpdateService));
            }
        }


        ICollection<TagValueItem> barGraphItems;
        public ICollection<TagValueItem> BarGraphItems
        {
            get
            {
                return barGraphItems;
            }

            set
            {
                if (Equals(barGraphItems, value))
                    return;

                barGraphItems = value;
                OnPropertyChanged(nameof(BarGraphItems));
            }
        }

        
        TagList tagList;
        public TagList TagList
        {
            get
            {
                return tagList;
            }

            internal set
            {
                if (Equals(tagList, value))
                    return;

                tagList = value;
                OnPropertyChanged(nameof(TagList));
            }
        }

    }
}
