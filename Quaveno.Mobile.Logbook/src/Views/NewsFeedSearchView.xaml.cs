/*
 * Page code-behind that builds its XAML content and, the first time the page appears, moves focus
 * to the search bar of PostsItemList.
 */
using Quaveno.Mobile.Forms.Core;
using GalraTec;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Logbook.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewsFeedSearchView : ContentPage
    {
        bool firstAppearance = true;

        public NewsFeedSearchView()
        {
            InitializeComponent();
            this.AutoWire();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (firstAppearance)
            {
                PostsItemList.FocusOnSearchBar();
            }

            // Cleared on every appearance, so returning to this page later does not move focus to
            // the search bar again.
            firstAppearance = false;
        }
    }
}
