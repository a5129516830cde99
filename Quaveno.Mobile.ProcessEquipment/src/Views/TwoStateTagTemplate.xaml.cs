/*
 * Code-behind for a compiled XAML Grid; its constructor only loads the markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.ProcessEquipment.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TwoStateTagTemplate : Grid
	{
		public TwoStateTagTemplate ()
		{
			InitializeComponent ();
		}
	}
}
