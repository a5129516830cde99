/*
 * Code-behind for a tabbed page whose XAML markup is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Logbook.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewsFeedCollectionView : TabbedPage
    {
        public NewsFeedCollectionView()
        {
            // Loads the content declared in the XAML; without this call the page stays empty.
            InitializeComponent();
        }
    }
}
