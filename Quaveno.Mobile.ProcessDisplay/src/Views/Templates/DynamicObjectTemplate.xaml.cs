/*
 * Code-behind for a ContentView whose XAML is compiled at build time. The constructor only loads
 * that layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.ProcessDisplay.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DynamicObjectTemplate : ContentView
    {
        public DynamicObjectTemplate()
        {
            InitializeComponent();
        }
    }
}
