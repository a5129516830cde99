/*
 * Registers which view shows each view model, after the base process-equipment registrations. It
 * also maps three item model types to a shared list cell template, and it sends home resets to
 * HomeViewModel.
 */
using Quaveno.Mobile.Forms.Core;
using System.Threading.Tasks;
using Quaveno.Mobile.ProcessEquipment;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using TagListView = Quaveno.Mobile.DataAnalytics.TagListView;
using Quaveno.Service.Shared.DataAnalysis;
using Xamarin.Forms;

namespace Quaveno.Mobile.DataAnalytics
{
    public class Bootstrapper : DefaultProcessEquipmentBootstrapper
    {
        #region Protected Methods

        protected override void RegisterViews(IViewFactory<Element> viewFactory)
        {
            // The base registrations are made first, and this app's pairs are added after them.
            base.RegisterViews(viewFactory);

            viewFactory.Register<HomeViewModel, HomeView>();
            viewFactory.Register<ProcessDisplaysViewModel, ItemsListView>();
            viewFactory.Register<TagListsViewModel, TagListView>();
            viewFactory.Register<TagSearchViewModel, TagSearchView>();
            viewFactory.Register<TrendsViewModel, TrendsView>();
            viewFactory.Register<ProcessDisplayDetailsViewModel, ProcessDisplayDetailsView>();
            viewFactory.Register<LandingDataAnalyticsViewModel, LandingDataTagView>();
            viewFactory.Register<LandingDataTagListViewModel, LandingDataTagListView>();
            // TagListDetailsViewModel is displayed with UnderConstructionView, not a dedicated
            // details view.
            viewFactory.Register<TagListDetailsViewModel, UnderConstructionView>();
            viewFactory.Register<TagDetailsViewModel, TagExtendedView>();
            viewFactory.Register<BarGraphsViewModel, BarGraphsView>();
            viewFactory.Register<DashBoardViewModel, DashBoardView>();

            // Process displays, tag search results and tag lists all render in list cells built
            // from the same ProcessDisplayItemTemplate.
            viewFactory.Register<Quaveno.Service.Shared.ProcessDisplay.Model, ViewCell<ProcessDisplayItemTemplate>>();
            viewFactory.Register<TagSearchItemResult, ViewCell<ProcessDisplayItemTemplate>>();
            viewFactory.Register<TagList, ViewCell<ProcessDisplayItemTemplate>>();
        }

        /// <summary>
        /// Resets navigation to HomeViewModel through ResetToAsync.
        /// </summary>
        public override async Task ResetToHomeAsync()
        {
            await ResetToAsync<HomeViewModel>();
        }

        #endregion
    }
}
