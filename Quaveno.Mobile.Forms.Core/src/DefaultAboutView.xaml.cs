/*
 * A Xamarin.Forms page that builds its XAML content, then calls AutoWire on itself.
 */
using Quaveno.Mobile.Forms.Core.Helpers;
using GalraTec;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    public partial class DefaultAboutView : ContentPage
    {
        public DefaultAboutView()
        {
            InitializeComponent();

            // Placed after InitializeComponent, so the XAML-defined elements already exist.
            this.AutoWire();
        }
    }
}
