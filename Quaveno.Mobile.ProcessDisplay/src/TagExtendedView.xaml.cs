/*
 * Xamarin.Forms page that loads its XAML layout, then calls AutoWire on itself.
 */
using Quaveno.Mobile.Forms.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.ProcessDisplay
{
    public partial class TagExtendedView : ContentPage
    {
        public TagExtendedView()
        {
            InitializeComponent();
            // AutoWire runs after InitializeComponent, so the page's XAML-declared elements
            // already exist.
            this.AutoWire();
        }
    }
}
