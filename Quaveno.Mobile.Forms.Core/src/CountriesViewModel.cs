/*
 * Loads the list of countries from the configuration client and, when one is chosen, pushes a
 * mills screen for that country. A mill picked there pops the mills screen and is handed on to
 * whatever command the owner placed in MillSelectedCommand, so that property must be set before a
 * mill is picked.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Shared.Core;


namespace Quaveno.Mobile.Forms.Core
{
    public class CountriesViewModel : ItemsListViewModel<CountryDTO>
    {
        #region Fields

        private readonly INavigator _navigator;
        private readonly IDialogService _dialogService;
        private readonly IConfigurationClient _configurationClient;

        private ICommandEx _millSelectedCommand;

        #endregion

        #region Properties

        public ICommandEx MillSelectedCommand
        {
            get => _millSelectedCommand;
            set
            {
                if (Equals(_millSelectedCommand, value))
                    return;

                _millSelectedCommand = value;

                OnPropertyChanged();
            }
        }

        #endregion

        #region Constructors

        public CountriesViewModel(IConfigurationClient configurationClient,
                                  IDialogService dialogService,
                                  INavigator navigator) : base()
        {
            _configurationClient = configurationClient;
            _navigator = navigator;
            _dialogService = dialogService;

            // The setup callback runs for the pushed MillsViewModel: it copies the current
            // SelectedItem as its country and swaps in a select command that routes the chosen
            // mill back through SelectedMillAction.
            SelectCommand = _navigator.PushCommandFor<MillsViewModel>("Countries -> Mills", vm =>
            {
                vm.Country = SelectedItem;
                vm.SelectCommand = AsyncCommand.Create<MillDTO>(
                    "MillSelected Mill",
                    SelectedMillAction);
            });

            Title = GalraTec.Strings.Countries;
        }

        #endregion

        #region Methods

        private async Task SelectedMillAction(MillDTO mill)
        {
            // The mills page is popped without animation before the mill is forwarded, so the
            // owner of MillSelectedCommand acts from this screen.
            await _navigator.PopAsync(animated: false, force: false);
            await MillSelectedCommand.TryExecuteAsync(mill).IgnoreContext();
        }

        /// <summary>
        /// Supplies the list the base items view model shows; each call asks the configuration
        /// client again.
        /// </summary>
        protected override async Task<IList<CountryDTO>> GetItemsAsync() =>
            await _configurationClient.GetCountriesAsync();

        #endregion
    }
}
