/*
 * Xamarin.Forms page whose constructor builds its content from the paired XAML markup.
 */
using Xamarin.Forms;

namespace Quaveno.Mobile.ProcessDisplay
{
	public partial class DashBoardView : ContentPage
	{
		public DashBoardView ()
		{
			InitializeComponent ();
		}
	}
}
