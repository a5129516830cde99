/*
 * Code-behind for a Xamarin.Forms page that loads its XAML layout and then calls AutoWire on
 * itself.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Quaveno.Mobile.Forms.Core;
using GalraTec;
using Quaveno.Mobile.Logbook.Views.Templates;

namespace Quaveno.Mobile.Logbook.Views
{
	public partial class UserGroupsView : ContentPage
	{
		public UserGroupsView()
		{
			InitializeComponent();
			this.AutoWire();
		}
	}
}
