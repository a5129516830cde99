/*
 * Live values screen for every variable of one equipment: tags are fetched by Equipment.ID, sorted
 * by name and wrapped in tag view models. Equipment must be set before the first refresh.
 */
using System.Linq;
using System.Threading.Tasks;
using Quaveno.Service.Shared.Clients;
using Quaveno.Shared.Core;
using Quaveno.Mobile.Platform.Net;
using GalraTec;

namespace Quaveno.Mobile.ProcessEquipment
{
	public class RealTimeEquipmentTagValuesViewModel : EquipmentOnlineViewModelBase<TagViewModel>
	{
		public RealTimeEquipmentTagValuesViewModel(IProcessEquipmentClient processEquipmentClient, IDataAnalyticsClient dataAnalyticsClient, INetworkService networkService, IDialogService dialogService,
			INavigator navigator, TagValuesClient tagValuesObservable)
			: base(processEquipmentClient, dataAnalyticsClient, networkService, dialogService, navigator, tagValuesObservable)
		{
			Title = Strings.Variables;
		}

		protected override async Task LoadTagsAsync()
		{
			var tags = await ProcessEquipmentClient.GetVariables(Equipment.ID);
			Tags = tags.OrderBy(tag => tag.Name)
				.Select(tag => new TagViewModel(tag, true))
				.ToObservableCollection();
			// The same collection serves as both Tags and the aggregates list.
			TagAggregates = Tags;
		}
	}
}
