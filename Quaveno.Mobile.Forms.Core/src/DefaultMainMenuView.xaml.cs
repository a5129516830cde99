/*
 * Content page whose constructor builds its XAML layout, then calls AutoWire on itself.
 */
using Xamarin.Forms;
using GalraTec;
using Xamarin.Forms.Xaml;
using Quaveno.Mobile.Forms.Core.MarkupExtensions;

namespace Quaveno.Mobile.Forms.Core
{
    public partial class DefaultMainMenuView : ContentPage
    {
        public DefaultMainMenuView()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent, so the XAML-created elements already exist.
            this.AutoWire();
        }
    }
}
