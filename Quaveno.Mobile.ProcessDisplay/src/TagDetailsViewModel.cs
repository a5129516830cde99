/*
 * Shows details for one tag search result held in TagSelected. On first activation it fills a
 * blank title with the tag's name and runs the refresh command, which loads the tag's extended
 * details from the data analytics client into SelectedTagInfo.
 */
using System;
using System.Threading.Tasks;

using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Service.Shared.ProcessEquipment;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using GalraTec;

namespace Quaveno.Mobile.ProcessDisplay
{
    public class TagDetailsViewModel : ViewModel
    {
        public TagDetailsViewModel
        (
            IDataAnalyticsClient dataAnalyticsClient,
            IDialogService dialogService,
            INavigator navigator
        )
        {
            _dataAnalyticsClient = dataAnalyticsClient;   
            _dialogService = dialogService;
         
            RefreshCommand = AsyncCommand.Create("Refresh Tag Details", LoadItemsAsync);
        }       
        private IDialogService _dialogService;
        private readonly IDataAnalyticsClient _dataAnalyticsClient;

        public TagSearchItemResult TagSelected
        {
            get => _tagSelected;
            internal set
            {
                if (Equals(_tagSelected, value))
                    return;
                _tagSelected = value;
                OnPropertyChanged(nameof(TagSelected));
            }
        }  
        private TagSearchItemResult _tagSelected;        

        public ICommandEx RefreshCommand { get; }

        public TagExtended SelectedTagInfo
        {
            get => _selectedTagInfo;
            set
            {
                if (Equals(_selectedTagInfo, value))
                    return;
                _selectedTagInfo = value;
                OnPropertyChanged(nameof(SelectedTagInfo));
            }
        }
        private TagExtended _selectedTagInfo;     

        protected override async Task OnFirstActivation()
        {
            await base.OnFirstActivation();

            // An existing title is kept; only a null, empty or whitespace title falls back to the
            // tag's name.
            if (String.IsNullOrWhiteSpace(Title))
                Title = TagSelected?.Name;
           
            await RefreshCommand.TryExecuteAsync();
        }
      
        private async Task LoadItemsAsync()
        {
            // When TagSelected is null the lifted comparison on the left yields false, so the null
            // check on the right is what stops the load; an ID of 0 or below also returns, while
            // an ID of 7 requests details for tag 7.
            if (TagSelected?.ID <= 0 || TagSelected == null)
                return;
            SelectedTagInfo = await _dataAnalyticsClient.GetTagDetailsAsync(TagSelected.ID);
        }       
    }
}
