/*
 * Shows one tag list, which the caller sets in TagList. First activation copies the list's name
 * into Title and runs RefreshCommand. The refresh reloads the list by ID from the data analytics
 * client, replaces TagList with the result, and updates Title again from its name.
 */
using System;
using System.Threading.Tasks;
using Quaveno.Service.Shared;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.DataAnalysis;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;

namespace Quaveno.Mobile.DataAnalytics
{
    public class TagListDetailsViewModel : ViewModel
    {
        private INavigator _navigator;
        private IDialogService _dialogService;
        private readonly IDataAnalyticsClient _dataAnalyticsClient;

        public TagListDetailsViewModel(IDataAnalyticsClient dataAnalyticsClient,
                                           IDialogService dialogService, 
                                           INavigator navigator)
        {
            _dataAnalyticsClient = dataAnalyticsClient;
            _dialogService = dialogService;

            // First activation and any later refresh both run LoadItemsAsync through this command.
            RefreshCommand = AsyncCommand.Create("Refresh TagList Details", LoadItemsAsync);
        }

        private string _title;

        public string Title
        {
            get => _title;
            set
            {
                if (string.Equals(_title, value, StringComparison.Ordinal)) { return; }
                _title = value;
                OnPropertyChanged(nameof(Title));
            }
        }

        private TagList _tagList;

        public TagList TagList
        {
            get => _tagList;
            internal set
            {
                if (Equals(_tagList, value)) { return; }
                _tagList = value;
                OnPropertyChanged(nameof(TagList));
            }
        }

        public ICommandEx RefreshCommand { get; }

        protected override async Task OnFirstActivation()
        {
            await base.OnFirstActivation();
            var name = TagList?.Name;
            if (!String.IsNullOrWhiteSpace(name)) { Title = name; }
            await RefreshCommand.TryExecuteAsync();
        }

        private async Task LoadItemsAsync()
        {
            // Lists without a positive ID are shown as given and never fetched.
            if (TagList == null || TagList.ID <= 0) { return; }
            // If the client returns null, TagList becomes null, Title keeps the name set earlier,
            // and any later refresh stops at the guard above.
            TagList = await _dataAnalyticsClient.GetTagListAsync(TagList.ID);
            var name = TagList?.Name;
            if (!String.IsNullOrWhiteSpace(name)) { Title = name; }
        }
    }
}
