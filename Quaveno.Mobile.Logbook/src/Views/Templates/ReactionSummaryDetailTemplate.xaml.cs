/*
 * Code-behind for a StackLayout template whose constructor only loads its XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Logbook.Views.Templates
{
    public partial class ReactionSummaryDetailTemplate : StackLayout
    {
        public ReactionSummaryDetailTemplate()
        {
            InitializeComponent();
        }
    }
}
