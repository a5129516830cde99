/*
 * Base for tag pages that need a refresh command, a network service and a real-time tag values
 * client. All three are public, settable properties that raise PropertyChanged only when a
 * different object is assigned. BarGraphsViewModel and DashBoardViewModel fill the network service
 * and client in their constructors.
 */
using Quaveno.Shared.Core.MVVM;
using Xamarin.Forms;
using Quaveno.Shared.Core;
using Quaveno.Service.Shared.Common;
using Quaveno.Mobile.Platform.Net;
using Quaveno.Mobile.ProcessEquipment;


namespace Quaveno.Mobile.ProcessDisplay
{
	public class ObjectsViewModel : ViewModel
	{
        ICommandEx refreshCommand;
        public ICommandEx RefreshCommand
        {
            get
            {
                return refreshCommand;
            }

            set
            {
                // Public setter: unlike the base list view model, any caller can replace the
                // refresh command here, and bound controls pick up the new one via
                // PropertyChanged.
                if (Equals(refreshCommand, value))
                    return;

                refreshCommand = value;
                OnPropertyChanged(nameof(RefreshCommand));
            }
        }

        INetworkService networkService ;
        /// <summary>
        /// Serviço para informações de rede
        /// </summary>
        public INetworkService NetworkService
        {
            get
            {
                return networkService;
            }

            set
            {
                if (Equals(networkService, value))
                    return;

                networkService = value;
                OnPropertyChanged(nameof(NetworkService));
            }
        }

        TagValuesClient tagValuesClient;
        /// <summary>
        /// Cliente para pegar dados de realtime
        /// </summary>
        public TagValuesClient TagValuesClient
        {
            get
            {
                return tagValuesClient;
            }

            set
            {
                if (Equals(tagValuesClient, value))
                    return;

                tagValuesClient = value;
                OnPropertyChanged(nameof(TagValuesClient));
            }
        }
        
    }
   
}
