/*
 * Code-behind for a Xamarin.Forms page whose layout comes from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.ProcessEquipment.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AugmentedRealityView : ContentPage
    {
        public AugmentedRealityView()
        {
            // Builds the controls declared in XAML; named elements are null before this runs.
            InitializeComponent();
        }
    }
}
