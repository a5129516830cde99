/*
 * Live values screen for a given list of tag IDs: it fetches those tags, sorts them by name and
 * lets the base class subscribe to their values.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Quaveno.Service.Shared.Clients;
using Quaveno.Shared.Core;
using Quaveno.Mobile.Platform.Net;
using GalraTec;

namespace Quaveno.Mobile.ProcessEquipment
{
	public class RealTimeTagValuesViewModel : EquipmentOnlineViewModelBase<TagViewModel>
	{
		#region Construction

		public RealTimeTagValuesViewModel(IProcessEquipmentClient processEquipmentClient, IDataAnalyticsClient dataAnalyticsClient, INetworkService networkService, IDialogService dialogService,
			INavigator navigator, TagValuesClient tagValuesObservable)
			: base(processEquipmentClient, dataAnalyticsClient, networkService, dialogService, navigator, tagValuesObservable)
		{
			Title = Strings.Variables;
		}

		#endregion

		#region Bindable Properties

		private IList<int> _tagIds;

		/// <summary>
		/// Must be non-null before the first refresh, since LoadTagsAsync copies it to an array.
		/// Changing it later does not reload tags; that takes another refresh.
		/// </summary>
		public IList<int> TagIDs
		{
			get { return _tagIds; }
			set
			{
				if (Equals(_tagIds, value)) return;
				_tagIds = value;
				OnPropertyChanged();
			}
		}

		#endregion

		#region Methods

		protected override async Task LoadTagsAsync()
		{
			// The tags come back from the service in its own order, and the name sort below fixes
			// the display order.
			var tags = await DataAnalyticsClient.GetTagsAsync(TagIDs.ToArray());
			Tags = tags.OrderBy(o => o.Name)
				.Select(tag => new TagViewModel(tag, true))
				.ToObservableCollection();
			TagAggregates = Tags;
		}

		#endregion
	}
}
