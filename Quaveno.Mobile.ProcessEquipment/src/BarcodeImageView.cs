/*
 * Subclasses the ZXing Forms barcode image view, adding no members or behavior beyond it.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZXing;
using ZXing.Net.Mobile.Forms;

namespace Quaveno.Mobile.ProcessEquipment
{
	public class BarcodeImageView : ZXingBarcodeImageView
	{
		public BarcodeImageView()
		{
		}
	}
}
