/*
 * Lists the mills of one country and lets the user add a new one. Loading goes through
 * GetItemsAsync, which needs Country to be set first. Adding pushes the mill editor with a blank
 * mill for that country. Once the editor saves, the editor page is popped and the saved mill is
 * passed to SelectCommand as though it had been picked from the list.
 */
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Shared.Core;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Quaveno.Mobile.Forms.Core
{
    public class MillsViewModel : ItemsListViewModel<MillDTO>
    {
        private readonly INavigator _navigator;
        private readonly IDialogService _dialogService;
        private readonly IConfigurationClient _configurationClient;

        public MillsViewModel(
            IConfigurationClient configurationClient,
            IDialogService dialogService,
            INavigator navigator)
        {
            _configurationClient = configurationClient;
            _navigator = navigator;
            _dialogService = dialogService;

            AddCommand = _navigator.PushCommandFor<MillEditorViewModel>(
                "Mills -> Mill Editor",
                vm =>
                {
                    vm.Mill = new MillDTO() { CountryID = Country.ID, CountryName = Country.Name };
                    vm.MillSavedCommand = AsyncCommand.Create<MillDTO>("Selected Mill", HandleMillSelectionAsync);
                }
            );

            Title = Settings.SelectPowerPlantOrMill;
        }

        private CountryDTO _country;
        public CountryDTO Country
        {
            get => _country;
            set
            {
                if (Equals(_country, value))
                    return;

                _country = value;
                OnPropertyChanged();
            }
        }

        protected override async Task<IList<MillDTO>> GetItemsAsync()
        {
            return await _configurationClient.GetMillsByCountryAsync(Country.ID);
        }

        /// <summary>
        /// The pop finishes before SelectCommand runs, so the selection handler executes with the
        /// editor already off the navigation stack.
        /// </summary>
        private async Task HandleMillSelectionAsync(MillDTO mill)
        {
            await _navigator.PopAsync();
            await SelectCommand.TryExecuteAsync(mill).IgnoreContext();
        }

    }

}
