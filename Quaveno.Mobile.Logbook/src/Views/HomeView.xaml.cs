/*
 * Builds the home screen as a master-detail page whose detail pane is a navigation page wrapping a
 * news feed view picked by runtime platform.
 */
using Quaveno.Mobile.Forms.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Logbook.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomeView : MasterDetailPage
    {
        public HomeView()
        {
            InitializeComponent ();

            // Only iOS gets the separate feed view; every other platform takes the else branch.
            if (Device.RuntimePlatform == Device.iOS)
            {
                this.Detail = new NavigationBasePage<NewsFeedCollectionView_iOS>();
            }
            else
            {
                this.Detail = new Forms.Core.NavigationBasePage<NewsFeedCollectionView>();
            }
        }
    }
}
