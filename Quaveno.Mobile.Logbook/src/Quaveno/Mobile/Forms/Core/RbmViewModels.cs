/*
 * Three list view models load risk-based-maintenance reference data for the shared generic list
 * page: installation locations, work centers and planning groups. Each one sets a localized title
 * in its constructor and supplies its rows by overriding GetItemsAsync with a single call to the
 * maintenance client. Only the installation-location model reshapes what the client returns; the
 * other two pass the client's list through as it comes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Quaveno.Service.Shared.RiskBasedMaintenance;
using Quaveno.Shared.Core;
using Quaveno.Mobile.Forms.Core;
using Quaveno.Service.Shared.Clients;
using Item = Quaveno.Service.Shared.Common.Item;
using GalraTec;

namespace Quaveno.Mobile.Forms.Core
{
    public class InstallationLocalViewModel : ItemsListViewModel<InstallationLocal>
    {
        readonly INavigator _navigator;
        readonly IDialogService _dialogService;
        readonly IRiskBasedMaintenanceClient _rbmClient;

        public InstallationLocalViewModel(IDialogService dialogService, IRiskBasedMaintenanceClient rbmClient, INavigator navigator)
        {
            _rbmClient = rbmClient;
            _navigator = navigator;
            _dialogService = dialogService;
            Title = Strings.InstallationLocal;
        }

        /// <summary>
        /// Each description record is copied into a new InstallationLocal with ID, Name and
        /// Description. Name is read through the IItem interface, so an explicit interface
        /// implementation of Name is the one used.
        /// </summary>
        protected override async Task<IList<InstallationLocal>> GetItemsAsync()
        {
            // The service lists installation locations only through their descriptions.
            return (await _rbmClient.GetInstallationLocalDescriptionsAsync())
                .Select(i => new InstallationLocal { ID = i.ID, Name = ((Ralronix.Domain.Interface.IItem)i).Name, Description = i.Description }).ToList();
        }
    }

    public class WorkCenterViewModel : ItemsListViewModel<WorkCenter>
    {
        readonly INavigator _navigator;
        readonly IDialogService _dialogService;
        readonly IRiskBasedMaintenanceClient _rbmClient;

        public WorkCenterViewModel(IDialogService dialogService, IRiskBasedMaintenanceClient rbmClient, INavigator navigator)
        {
            _rbmClient = rbmClient;
            _navigator = navigator;
            _dialogService = dialogService;
            Title = Strings.WorkCenter;
        }

        /// <summary>
        /// The client already returns work centers as the list type, so they are passed through
        /// unchanged.
        /// </summary>
        protected override async Task<IList<WorkCenter>> GetItemsAsync()
        {
            return await _rbmClient.GetSimpleWorkCentersAsync();
        }
    }

    public class PlanningGroupViewModel : ItemsListViewModel<Item>
    {
        readonly INavigator _navigator;
        readonly IDialogService _dialogService;
        readonly IRiskBasedMaintenanceClient _rbmClient;

        public PlanningGroupViewModel(IDialogService dialogService, IRiskBasedMaintenanceClient rbmClient, INavigator navigator)
        {
            _rbmClient = rbmClient;
            _navigator = navigator;
            _dialogService = dialogService;
            Title = Strings.PlanningGroup;
        }

        /// <summary>
        /// Planning groups come back as plain items and are passed through unchanged.
        /// </summary>
        protected override async Task<IList<Item>> GetItemsAsync()
        {
            return await _rbmClient.GetSimplePlanningGroupsAsync();
        }
    }
}
