/*
 * Content view whose layout and bindings come entirely from its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Forms.Core
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DescribedItemView : ContentView
	{
		public DescribedItemView()
		{
			InitializeComponent();
		}
	}
}
