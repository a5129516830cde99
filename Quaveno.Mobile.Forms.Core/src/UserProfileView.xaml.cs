/*
 * Xamarin.Forms page code-behind that loads its XAML, then hands itself to
 * PageExtensions.AutoWire.
 */
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    public partial class UserProfileView : ContentPage
    {
        public UserProfileView()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so AutoWire receives the page with its XAML content
            // already built.
            PageExtensions.AutoWire(this);
        }
    }
}
