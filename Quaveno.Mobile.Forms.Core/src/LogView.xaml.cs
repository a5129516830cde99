/*
 * Code-behind for a Xamarin.Forms page whose layout comes from XAML.
 */
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    public partial class LogView : ContentPage
    {
        public LogView()
        {
            InitializeComponent();

            // Runs after InitializeComponent, once the XAML-declared controls exist.
            this.AutoWire();
        }
    }
}
