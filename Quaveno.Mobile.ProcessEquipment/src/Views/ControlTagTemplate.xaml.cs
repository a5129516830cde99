/*
 * Xamarin.Forms content view whose visual tree is built from its paired XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.ProcessEquipment.Views
{
    public partial class ControlTagTemplate : ContentView
    {
        public ControlTagTemplate()
        {
            // Creates the XAML-declared elements, so it must run before anything uses them.
            InitializeComponent();
        }
    }
}
