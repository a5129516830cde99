/*
 * Code-behind for a content page that loads its XAML at runtime, uncompiled, then calls AutoWire
 * on itself.
 */
using Quaveno.Mobile.Forms.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.DataAnalytics
{
	[XamlCompilation(XamlCompilationOptions.Skip)]
	public partial class ModulesView : ContentPage
	{
		public ModulesView()
		{
			InitializeComponent();

			this.AutoWire();
		}
	}
}
