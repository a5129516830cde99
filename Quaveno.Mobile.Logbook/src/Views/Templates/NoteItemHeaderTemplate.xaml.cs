/*
 * Code-behind for a StackLayout whose child views come from paired XAML markup.
 */
using Xamarin.Forms;

namespace Quaveno.Mobile.Logbook.Views.Templates
{
    public partial class NoteItemHeaderTemplate : StackLayout
    {
        public NoteItemHeaderTemplate()
        {
            // Builds the markup-declared children; they don't exist before this runs.
            InitializeComponent();
        }
    }
}
