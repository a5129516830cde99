/*
 * View model that keeps the process-display client it is given and exposes an Items collection for
 * binding. The collection is set to an empty array at construction. Initialization and first
 * activation hand off to the base class, and first activation also calls UpdatePartNames again.
 */
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using Quaveno.Service.Shared.Clients;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using Quaveno.Service.Shared.ProcessDisplay;

namespace Quaveno.Mobile.ProcessDisplay
{
    /// <summary>
    /// Holds the process-display client and an Items collection that starts empty.
    /// </summary>
    public class LandingProcessDisplayViewModel : ViewModel
    {
        private readonly IProcessDisplayClient _processDisplayClient;
        private ICollection<ViewModel> items;

        public LandingProcessDisplayViewModel(IProcessDisplayClient processDisplayClient, INavigator navigator, IDialogService dialogService)
        {
            _processDisplayClient = processDisplayClient;
  
            UpdatePartNames();
            // Starts with an empty array so bindings see a collection rather than null.
            Items = new ViewModel[0];
        }
        private void UpdatePartNames()
        {
          
        }

        protected override async Task OnInit()
        {
            await base.OnInit();
        }

        protected override async Task OnFirstActivation()
        {
            await base.OnFirstActivation();
            UpdatePartNames();
        }

        public ICollection<ViewModel> Items
        {
            get => items;
            set
            {
                // Equals here falls back to reference comparison for arrays and lists, so a
                // different collection with the same contents still raises PropertyChanged, while
                // assigning the current instance again does not.
                if (Equals(items, value)) return;
                items = value;
                OnPropertyChanged(nameof(Items));
            }
        }
    }
}
