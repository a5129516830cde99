/*
 * Shows one process display model, which the caller sets in ProcessDisplayModel before the view is
 * first activated. Activation copies the model's name into Title and runs RefreshCommand. The
 * refresh fetches the full model by ID from the process display client and replaces the property
 * with it. Title is updated from the model's name after both steps, so the header can show a name
 * before and after the fetch.
 */
using System;
using System.Threading.Tasks;
using Quaveno.Service.Shared;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.ProcessDisplay;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;

namespace Quaveno.Mobile.DataAnalytics
{
    public class ProcessDisplayDetailsViewModel : ViewModel
    {
        private INavigator _navigator;
        private IDialogService _dialogService;
        private readonly IProcessDisplayClient _processDisplayClient;

        public ProcessDisplayDetailsViewModel(IProcessDisplayClient processDisplayClient,
                                           IDialogService dialogService, 
                                           INavigator navigator)
        {
            _processDisplayClient = processDisplayClient;
            _dialogService = dialogService;

            // The first activation and any later user refresh both go through LoadItemsAsync via
            // this command.
            RefreshCommand = AsyncCommand.Create("Refresh ProcessDisplayModel Details", LoadItemsAsync);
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

        private Model _processDisplayModel;

        public Model ProcessDisplayModel
        {
            get => _processDisplayModel;
            set
            {
                if (Equals(_processDisplayModel, value)) { return; }
                _processDisplayModel = value;
                OnPropertyChanged(nameof(ProcessDisplayModel));
            }
        }

        public ICommandEx RefreshCommand { get; }

        private Xamarin.Forms.ImageSource _backgroundImage;
        public Xamarin.Forms.ImageSource BackgroundImage
        {
            get => _backgroundImage;
            private set 
            {
                if (Equals(_backgroundImage, value)) { return; }
                _backgroundImage = value;
                OnPropertyChanged(nameof(BackgroundImage));
            }
        }

        protected override async Task OnFirstActivation()
        {
            await base.OnFirstActivation();
            // A blank or missing name leaves Title as it is, so an earlier title is not wiped by a
            // model without a name.
            var name = ProcessDisplayModel?.Name;
            if (!String.IsNullOrWhiteSpace(name)) { Title = name; }
            await RefreshCommand.TryExecuteAsync();
        }

        private async Task LoadItemsAsync()
        {
            // Models without a positive ID are not fetched. For example, a model with ID 0 keeps
            // its local data, and Title stays as set at activation.
            if (ProcessDisplayModel == null || ProcessDisplayModel.ID <= 0) { return; }
            // The fetched model replaces the one passed in. If the client returns null,
            // ProcessDisplayModel becomes null, Title keeps its old value, and later refreshes
            // stop at the guard above.
            ProcessDisplayModel = await _processDisplayClient.GetModelAsync(ProcessDisplayModel.ID);
            var name = ProcessDisplayModel?.Name;
            if (!String.IsNullOrWhiteSpace(name)) { Title = name; }
        }
    }
}
