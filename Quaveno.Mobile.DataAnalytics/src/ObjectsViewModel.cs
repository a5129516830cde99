/*
 * Base view model holding a refresh command, a network service and a tag values client for derived
 * screens such as the dashboard. It has no constructor logic, so each property stays null until a
 * derived class or other code assigns it. The public setters raise a change notification only when
 * the new value differs from the current one.
 */
using Quaveno.Mobile.Platform.Net;
using Quaveno.Mobile.ProcessEquipment;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;

namespace Quaveno.Mobile.DataAnalytics
{
    public class ObjectsViewModel : ViewModel
    {
        private ICommandEx _refreshCommand;
        private INetworkService _networkService;
        private TagValuesClient _tagValuesClient;

        /// <summary>
        /// Derived classes assign the command to run for a refresh; the dashboard executes it on
        /// first activation.
        /// </summary>
        public ICommandEx RefreshCommand
        {
            get => _refreshCommand;
            set
            {
                if (Equals(_refreshCommand, value))
                    return;
                _refreshCommand = value;
                OnPropertyChanged();
            }
        }

        public INetworkService NetworkService
        {
            get => _networkService;
            set
            {
                if (Equals(_networkService, value))
                    return;
                _networkService = value;
                OnPropertyChanged();
            }
        }

        public TagValuesClient TagValuesClient
        {
            get => _tagValuesClient;
            set
            {
                if (Equals(_tagValuesClient, value))
                    return;
                _tagValuesClient = value;
                OnPropertyChanged();
            }
        }
    }
}
