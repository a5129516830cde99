/*
 * Detail page for one tag: it is opened with a TagExtended that carries only an ID, and on first
 * activation it replaces that with the full details fetched from the analytics service.
 */
using System.Threading.Tasks;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.ProcessEquipment;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using GalraTec;

namespace Quaveno.Mobile.ProcessEquipment
{
	public class TagExtendedViewModel : ViewModel
	{
		readonly IDataAnalyticsClient _dataAnalyticsClient;

		public TagExtendedViewModel(IDataAnalyticsClient dataAnalyticsClient)
		{
			_dataAnalyticsClient = dataAnalyticsClient;

			RefreshCommand = AsyncCommand.Create("Refresh Tag Details", LoadTagAsync);
			Title = Strings.AdditionalDetails;
		}

		#region Bindable Properties

		TagExtended tag;

		public TagExtended Tag
		{
			get { return tag; }
			set
			{
				if (Equals(tag, value))
					return;

				tag = value;
				OnPropertyChanged();
			}
		}

		public ICommandEx RefreshCommand { get; }

		#endregion

		#region Overrides

		protected override async Task OnFirstActivation()
		{
			await base.OnFirstActivation();

			await RefreshCommand.TryExecuteAsync();
		}

		#endregion

		#region Methods

		async Task LoadTagAsync()
		{
			// A null Tag makes this comparison false, and the null check below then skips the
			// call. An ID of 0 from an empty selection returns here.
			if (Tag?.ID <= 0)
				return;

			if (Tag != null)
			{
				// Example: Tag with ID 42 is replaced by the fetched details for 42, raising a
				// property change for bindings.
				Tag = await _dataAnalyticsClient.GetTagDetailsAsync(Tag.ID);
			}
		}

		#endregion
	}
}
