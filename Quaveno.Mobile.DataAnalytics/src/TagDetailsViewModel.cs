/*
 * Shows details for one tag search result, which the caller sets in TagSelected. First activation
 * fills a blank Title from the tag's name and runs RefreshCommand. The refresh asks the data
 * analytics client for the extended tag info by ID and stores it in SelectedTagInfo. Unlike the
 * other detail view models, the selected item itself is not replaced and Title is not updated
 * after the fetch.
 */
using System;
using System.Threading.Tasks;
using Quaveno.Service.Shared;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Service.Shared.ProcessEquipment;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;

namespace Quaveno.Mobile.DataAnalytics
{
    public class TagDetailsViewModel : ViewModel
    {
        private IDialogService _dialogService;
        private readonly IDataAnalyticsClient _dataAnalyticsClient;

        public TagDetailsViewModel(IDataAnalyticsClient dataAnalyticsClient,
                                           IDialogService dialogService, 
                                           INavigator navigator)
        {
            _dataAnalyticsClient = dataAnalyticsClient;
            _dialogService = dialogService;

            // Activation and manual refreshes share LoadItemsAsync through this command.
            RefreshCommand = AsyncCommand.Create("Refresh Tag Details", LoadItemsAsync);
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


        private TagSearchItemResult _tagSelected;

        public TagSearchItemResult TagSelected
        {
            get => _tagSelected;
            internal set
            {
                if (Equals(_tagSelected, value)) { return; }
                _tagSelected = value;
                OnPropertyChanged(nameof(TagSelected));
            }
        }

        public ICommandEx RefreshCommand { get; }

        private TagExtended _selectedTagInfo;

        public TagExtended SelectedTagInfo
        {
            get => _selectedTagInfo;
            set
            {
                if (Equals(_selectedTagInfo, value)) { return; }
                _selectedTagInfo = value;
                OnPropertyChanged(nameof(SelectedTagInfo));
            }
        }

        protected override async Task OnFirstActivation()
        {
            await base.OnFirstActivation();
            // Title is filled only when blank, so a title set before activation wins. Otherwise
            // Title takes TagSelected's name, which is null when no tag was set.
            if (String.IsNullOrWhiteSpace(Title)) { Title = TagSelected?.Name; }
            await RefreshCommand.TryExecuteAsync();
        }

        private async Task LoadItemsAsync()
        {
            // When TagSelected is null, the lifted comparison TagSelected?.ID <= 0 is false, so
            // the second test is what returns early. A tag with ID 0 or below also returns here
            // and leaves SelectedTagInfo unchanged.
            if (TagSelected?.ID <= 0 || TagSelected == null) { return; }
            SelectedTagInfo = await _dataAnalyticsClient.GetTagDetailsAsync(TagSelected.ID);
        }
    }
}
