/*
 * Code-behind for a XAML-compiled privacy content view whose constructor only loads its markup
 * through InitializeComponent.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using GalraTec;

namespace Quaveno.Mobile.Forms.Core
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DefaultPrivacyContentView : ContentView
    {
        public DefaultPrivacyContentView()
        {
            InitializeComponent();
        }
    }
}
