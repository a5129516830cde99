/*
 * Code-behind for a XAML TabbedPage whose constructor only calls InitializeComponent, which loads
 * the page's markup.
 */
using GalraTec;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Quaveno.Mobile.Logbook.Views.Templates;
using Quaveno.Mobile.Forms.Core;

namespace Quaveno.Mobile.Logbook.Views
{
    public partial class NewsFeedCollectionView_iOS : TabbedPage
    {
        public NewsFeedCollectionView_iOS()
        {
            InitializeComponent();
        }
    }
}
