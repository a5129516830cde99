/*
 * Xamarin.Forms page that only loads the layout defined in its XAML file.
 */
using Xamarin.Forms;

using Quaveno.Mobile.Logbook.ViewModels;

namespace Quaveno.Mobile.Logbook.Views
{
    public partial class TopContributorsView : ContentPage
    {
        /// <summary>
        /// InitializeComponent builds the controls declared in the XAML.
        /// </summary>
        public TopContributorsView() => InitializeComponent();
    }
}
