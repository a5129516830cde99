/*
 * Code-behind for a Xamarin.Forms tabbed page whose constructor loads its XAML layout, then calls
 * AutoWire on itself.
 */
using Xamarin.Forms;
using Quaveno.Mobile.Forms.Core;

namespace Quaveno.Mobile.ProcessDisplay
{
    public partial class LandingDataTagView : TabbedPage
    {
        public LandingDataTagView()
        {
            InitializeComponent();
            this.AutoWire();
        }
    }
}
