/*
 * Xamarin.Forms page whose layout is loaded from EquipmentInfoView.xaml.
 */
using Quaveno.Mobile.Forms.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.ProcessEquipment.Views
{
	[XamlFilePath("Views\\EquipmentInfoView.xaml")]
	public partial class EquipmentInfoView : ContentPage
	{
		public EquipmentInfoView()
		{
			InitializeComponent();

			// Called after InitializeComponent, so the XAML-built controls exist first.
			this.AutoWire();
		}
	}
}
