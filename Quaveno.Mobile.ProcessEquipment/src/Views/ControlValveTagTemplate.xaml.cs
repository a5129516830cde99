/*
 * Code-behind for a reusable Xamarin.Forms view whose layout is declared in build-compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.ProcessEquipment.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ControlValveTagTemplate : ContentView
    {
        public ControlValveTagTemplate()
        {
            // Builds the XAML-declared elements; named children are null until this runs.
            InitializeComponent();
        }
    }
}
