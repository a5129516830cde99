/*
 * Code-behind for a Xamarin.Forms view whose content comes from its XAML.
 */
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    public partial class CommandErrorIndicator : ContentView
    {
        public CommandErrorIndicator()
        {
            // Loads the XAML-defined children; without this call the view stays empty.
            InitializeComponent();
        }
    }
}
