/*
 * Extends the default process-equipment bootstrapper. It keeps the base registrations, then pairs
 * each view model with the view the factory should build for it. It also makes a reset to home
 * navigate to HomeViewModel.
 */
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Quaveno.Mobile.ProcessDisplay
{
	using Service.Shared.ProcessDisplay;
	using Shared.Core.MVVM;
	using Proxy = Mobile.ProcessEquipment;
	using Service.Shared.DataAnalysis;
	using Forms.Core;
	using ProcessEquipment;
	using Service.Shared.Configuration;
	using DataAnalytics;

	public class ProcessDisplayBootstrapper : DefaultProcessEquipmentBootstrapper
	{
		protected override void RegisterViews(IViewFactory<Element> viewFactory)
		{
			base.RegisterViews(viewFactory);
			viewFactory.Register<HomeViewModel, HomeView>();
			viewFactory.Register<ProcessDisplaysViewModel, ItemsListView>();
			viewFactory.Register<TagListsViewModel, TagListView>();
			viewFactory.Register<TagSearchViewModel, TagSearchView>();
			viewFactory.Register<ProcessDisplayDetailsViewModel, ProcessDisplayDetailsView>();
			viewFactory.Register<LandingDataAnalyticsViewModel, LandingDataTagView>();
			viewFactory.Register<LandingDataTagListViewModel, LandingDataTagListView>();
			viewFactory.Register<TagListDetailsViewModel, UnderConstructionView>();
			viewFactory.Register<TagDetailsViewModel, TagExtendedView>();
			viewFactory.Register<BarGraphsViewModel, BarGraphsView>();
			viewFactory.Register<DashBoardViewModel, DashBoardView>();
			viewFactory.Register<TrendsViewModel, TrendsView>();


			// List row item types, namely Model, TagSearchItemResult and TagList, map to the same
			// cell (a ViewCell wrapping ProcessDisplayItemTemplate), so lists of any of them
			// render alike.
			viewFactory.Register<Model, ViewCell<ProcessDisplayItemTemplate>>();
			viewFactory.Register<TagSearchItemResult, ViewCell<ProcessDisplayItemTemplate>>();
			viewFactory.Register<TagList, ViewCell<ProcessDisplayItemTemplate>>();
		}

		/// <summary>
		/// The home reset goes through the base ResetToAsync, so the page shown comes from the
		/// HomeView registration above.
		/// </summary>
		public async override Task ResetToHomeAsync() => await base.ResetToAsync<HomeViewModel>();
	}
}
