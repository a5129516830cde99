/*
 * Code-behind for a Grid whose XAML layout is compiled at build time and built when constructed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace Quaveno.Mobile.ProcessEquipment.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ExpandedGraphicalTagTemplate : Grid
    {
        public ExpandedGraphicalTagTemplate()
        {
            // Builds the child views from the compiled XAML; without this call the grid stays
            // empty.
            InitializeComponent();
        }
    }
}
