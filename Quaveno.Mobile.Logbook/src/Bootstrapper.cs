/*
 * Configures the Logbook app on top of the default bootstrapper. It maps each view model to the
 * page that shows it, makes the home view model the target of navigation resets, registers the
 * user settings as the current user, and adds the background logbook update service. Each override
 * calls its base first, so these registrations add to the defaults rather than replace them.
 */
using Quaveno.Mobile.Logbook.ViewModels;
using Quaveno.Mobile.Logbook.Views;
using Quaveno.Mobile.Forms.Core;
using Quaveno.Mobile.Forms.Core.MVVM;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using System.Threading.Tasks;

using Xamarin.Forms;

namespace Quaveno.Mobile.Logbook
{
    public class Bootstrapper : DefaultBootstrapper
    {
        /// <summary>
        /// Overridable switch: a subclass that returns false keeps LogbookUpdateService out of
        /// RegisterServices.
        /// </summary>
        public virtual bool RegisterPostsUpdateService { get { return true; } }
        protected override void RegisterViews(IViewFactory<Xamarin.Forms.Element> viewFactory)
        {
            base.RegisterViews(viewFactory);

            viewFactory.Register<HomeViewModel, HomeView>();
            viewFactory.Register<NewsFeedViewModel, NewsFeedView>();
            // The page type is picked from the runtime platform when the view is resolved: iOS
            // gets its own details page, and every other platform gets the shared one.
            viewFactory.Register<NoteDetailsViewModel>(vm => (Device.RuntimePlatform == "iOS" ? typeof(NoteDetailsView_iOS) : typeof(NoteDetailsView)));
            viewFactory.Register<NoteEditorViewModel, NoteEditorView>();
            viewFactory.Register<NewsFeedSearchViewModel, NewsFeedSearchView>();
            viewFactory.Register<UserGroupsViewModel, UserGroupsView>();


            // These three list view models all share the one generic list page.
            viewFactory.Register<InstallationLocalViewModel, ItemsListView>();
            viewFactory.Register<PlanningGroupViewModel, ItemsListView>();
            viewFactory.Register<WorkCenterViewModel, ItemsListView>();

            viewFactory.Register<ReactionSummaryDetailsViewModel, ReactionSummaryDetailsView>();
        }

        /// <summary>
        /// A reset always returns to the home view model.
        /// </summary>
        public override Task ResetToHomeAsync()
        {
            return ResetToAsync<HomeViewModel>();
        }

        protected override void ConfigureContainer(Shared.IoC.IContainer container)
        {
            base.ConfigureContainer(container);

            // NewNoteCommand takes the current user, which the user settings are.
            container.RegisterSingleton<Service.Shared.Configuration.IUser>(() => container.GetInstance<IUserSettings>());
        }

        protected override void RegisterServices(Shared.Core.IServiceManager manager)
        {
            base.RegisterServices(manager);

            if (RegisterPostsUpdateService)
                manager.Add<LogbookUpdateService>();
        }
    }
}
