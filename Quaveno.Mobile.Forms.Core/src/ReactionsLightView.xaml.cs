/*
 * Xamarin.Forms content view whose layout is defined in XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Forms.Core
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReactionsLightView : ContentView
    {
        public ReactionsLightView()
        {
            // Builds the XAML-defined child elements; they don't exist before this call.
            InitializeComponent();
        }
    }
}
