/*
 * Xamarin.Forms ContentView whose visual content is defined in its paired XAML.
 */
using Xamarin.Forms;

namespace Quaveno.Mobile.ProcessEquipment.Views
{
    public partial class MotorTagTemplate : ContentView
    {
        public MotorTagTemplate()
        {
            // Builds the XAML layout; named child elements stay null until this runs.
            InitializeComponent();
        }
    }
}
