/*
 * Code-behind for a XAML-compiled privacy page that loads its markup, then calls the AutoWire
 * extension on itself.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Forms.Core
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DefaultPrivacyView : ContentPage
    {
        public DefaultPrivacyView()
        {
            InitializeComponent();

            this.AutoWire();
        }
    }
}
