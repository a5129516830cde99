/*
 * Grid-based view whose children come from its XAML markup, loaded at construction.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.ProcessEquipment.Views
{
    public partial class GenericGraphicalTagTemplate : Grid
    {
        public GenericGraphicalTagTemplate()
        {
            // Builds the XAML-declared children; without this call the grid stays empty.
            InitializeComponent();
        }
    }
}
