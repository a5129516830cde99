/*
 * A Grid view whose layout comes from its paired XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Quaveno.Mobile.Forms.Core;
using Quaveno.Mobile.Forms.Core.MarkupExtensions;

namespace Quaveno.Mobile.ProcessEquipment.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class GenericNumericalTagTemplate : Grid
	{
		public GenericNumericalTagTemplate()
		{
			// Builds the children declared in the XAML; without it the grid stays empty.
			InitializeComponent();
		}
	}
}
