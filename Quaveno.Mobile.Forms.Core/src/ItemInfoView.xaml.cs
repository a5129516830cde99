/*
 * Code-behind for a Xamarin.Forms view whose layout comes from XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Forms.Core
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ItemInfoView : ContentView
    {
        public ItemInfoView()
        {
            // Builds the children declared in XAML, so named elements exist only after this call.
            InitializeComponent();
        }
    }
}
