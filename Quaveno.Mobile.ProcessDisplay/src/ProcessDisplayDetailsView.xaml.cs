/*
 * Code-behind for a compiled-XAML Xamarin.Forms page whose content is declared entirely in markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.ProcessDisplay
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProcessDisplayDetailsView : ContentPage
    {
        public ProcessDisplayDetailsView()
        {
            // Builds the controls declared in the paired XAML; without this call the page stays
            // empty.
            InitializeComponent();
        }
    }
}
