/*
 * Code-behind for a Xamarin.Forms page whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Logbook.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ReactionSummaryDetailsView : ContentPage
	{
		public ReactionSummaryDetailsView()
		{
			// Builds the controls declared in the XAML, which stay unset until this runs.
			InitializeComponent();
		}
	}
}
