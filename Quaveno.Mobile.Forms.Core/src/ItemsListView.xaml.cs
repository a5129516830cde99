/*
 * Page constructor loads its XAML layout, then hands the finished page to AutoWire.
 */
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
	public partial class ItemsListView : global::Xamarin.Forms.ContentPage
	{	
		public ItemsListView ()
		{
			this.InitializeComponent ();
			PageExtensions.AutoWire(this);
		}
	}
}
